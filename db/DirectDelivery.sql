CREATE TABLE DirectDelivery (ddId INT AUTO_INCREMENT PRIMARY KEY,branchId INT,delDate DATETIME,destinationId INT,cnoteNo VARCHAR(50),prefix VARCHAR(10),
fullCNoteNo VARCHAR(50),productId INT,receiverName VARCHAR(100),delStatus VARCHAR(50),ODDID BIGINT,CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_DirectDelivery(p_branchId INT,p_delDate VARCHAR(20),p_destinationId INT,p_cnoteNo VARCHAR(50),p_prefix VARCHAR(10),
p_fullCNoteNo VARCHAR(50),p_productId INT,p_receiverName VARCHAR(100),p_delStatus VARCHAR(50),p_ODDID BIGINT,p_userId INT)
REPLACE INTO DirectDelivery SELECT (SELECT MAX(ddId) FROM DirectDelivery WHERE fullCNoteNo=p_fullCNoteNo),p_branchId,p_delDate,p_destinationId,p_cnoteNo,p_prefix,p_fullCNoteNo,p_productId,p_receiverName,p_delStatus,p_ODDID,p_userId//
CREATE PROCEDURE USP_SEL_DirectDelivery(p_cNoteNo VARCHAR(50))
SELECT * FROM DirectDelivery WHERE p_cNoteNo IN ('',fullCNoteNo,cnoteNo)//
DELIMITER ;
