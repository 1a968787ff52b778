CREATE TABLE BagInwardMaster(bagIMID BIGINT AUTO_INCREMENT PRIMARY KEY,branchID INT,recDate DATETIME,remarks VARCHAR(200),CreatedBy INT);
CREATE TABLE BagInwardDetails(bagIDID BIGINT AUTO_INCREMENT PRIMARY KEY,bagIMID BIGINT,ogmBFMID INT,bagNo VARCHAR(50),recWt DECIMAL(18,2),recStatus VARCHAR(50),CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_SEL_PND_BagInward(p_forwardedBy INT,p_forwardedTo INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_isReceived BOOL)
SELECT * FROM BagForwardTrack WHERE(p_forwardedBy=0 OR branchId=p_forwardedBy) AND(p_forwardedTo=0 OR forwardTo=p_forwardedTo)
AND(p_fromDate='' OR outwardDate>=p_fromDate) AND(p_toDate='' OR DATE(outwardDate)<=p_toDate) AND(bagIDID IS NOT NULL)=p_isReceived//
CREATE PROCEDURE USP_SEL_PND_BagInwardByID(p_OGMBFMID INT,p_isReceived BOOL)
SELECT * FROM BagForwardTrack WHERE bagFMID=p_OGMBFMID AND(bagIDID IS NOT NULL)=p_isReceived//
CREATE PROCEDURE USP_INS_UPD_BagInwardMaster(p_bagIMID BIGINT,p_branchID INT,p_recDate DATETIME,p_remarks VARCHAR(200),p_userID INT,OUT p_returnValue BIGINT)
BEGIN
REPLACE INTO BagInwardMaster VALUES(NULLIF(p_bagIMID,0),p_branchID,p_recDate,p_remarks,p_userID);
SET p_returnValue=IF(p_bagIMID>0,p_bagIMID,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_BagInwardDetails(p_bagIDID BIGINT,p_bagIMID BIGINT,p_ogmBFMID INT,p_bagNo VARCHAR(50),p_recWt DECIMAL(18,2),p_recStatus VARCHAR(50),p_userID INT)
REPLACE INTO BagInwardDetails VALUES(NULLIF(p_bagIDID,0),p_bagIMID,p_ogmBFMID,p_bagNo,p_recWt,p_recStatus,p_userID)//
CREATE PROCEDURE USP_SEL_BagInwardDetails(p_bagIMID BIGINT,p_bagIDID BIGINT)
SELECT d.*,m.branchID,m.recDate FROM BagInwardDetails d JOIN BagInwardMaster m USING(bagIMID) WHERE(p_bagIMID=0 OR bagIMID=p_bagIMID) AND(p_bagIDID=0 OR bagIDID=p_bagIDID)//
CREATE PROCEDURE USP_DEL_BagInwardDetails(p_bagIDID BIGINT)
DELETE FROM BagInwardDetails WHERE bagIDID=p_bagIDID//
CREATE PROCEDURE USP_DEL_BagInwardMaster(p_bagIMID BIGINT)
DELETE m,d FROM BagInwardMaster m LEFT JOIN BagInwardDetails d USING(bagIMID) WHERE m.bagIMID=p_bagIMID//
CREATE PROCEDURE USP_CHK_BagInward(p_bagNO VARCHAR(50),p_originId INT,p_destinationId INT)
SELECT d.* FROM BagInwardDetails d JOIN BagInwardMaster m USING(bagIMID) LEFT JOIN OGMBagForwardMaster f ON f.bagFMId=d.ogmBFMID
WHERE d.bagNo=p_bagNO AND(p_originId=0 OR f.branchId=p_originId) AND(p_destinationId=0 OR m.branchID=p_destinationId)//
DELIMITER ;
