CREATE TABLE OGMBagForwardMaster(bagFMId INT AUTO_INCREMENT PRIMARY KEY,branchId INT,bagFNo VARCHAR(50),outwardDate DATETIME,modeId VARCHAR(50),forwardTo INT,
otc VARCHAR(50),vouherNo VARCHAR(50),remarks VARCHAR(200),reason VARCHAR(200),CreatedBy INT,isConfirm BOOL,totalWt DECIMAL(18,2),totalComWt DECIMAL(18,2),totalPcs INT);
CREATE TABLE OGMBagForwardDetails(bagFDID BIGINT AUTO_INCREMENT PRIMARY KEY,bagFMID INT,OGMOutwardMId INT,bagNo VARCHAR(50),ogmNo VARCHAR(50),ogmDate DATETIME,
ogmType VARCHAR(50),origin VARCHAR(50),destination VARCHAR(50),totalWt DECIMAL(18,2),totalChWt DECIMAL(18,2),totalPcs INT,totalCNote INT,CreatedBy INT);
CREATE VIEW BagForwardTrack AS SELECT d.*,m.bagFNo,m.outwardDate,m.branchId,m.forwardTo,i.bagIDID,i.recWt,i.recStatus
FROM OGMBagForwardDetails d JOIN OGMBagForwardMaster m USING(bagFMID) LEFT JOIN BagInwardDetails i ON i.ogmBFMID=d.bagFMID AND i.bagNo=d.bagNo;
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_OGMBagForwardMaster(p_bagFMId INT,p_branchId INT,p_bagFNo VARCHAR(50),p_outwardDate DATETIME,p_modeId VARCHAR(50),p_forwardTo INT,
p_otc VARCHAR(50),p_vouherNo VARCHAR(50),p_remarks VARCHAR(200),p_reason VARCHAR(200),p_userId INT,p_isConfirm BOOL,p_totalWt DECIMAL(18,2),p_totalComWt DECIMAL(18,2),
p_totalPcs INT,OUT p_retVal BIGINT)
BEGIN
REPLACE INTO OGMBagForwardMaster VALUES(NULLIF(p_bagFMId,0),p_branchId,p_bagFNo,p_outwardDate,p_modeId,p_forwardTo,p_otc,p_vouherNo,p_remarks,p_reason,p_userId,
IFNULL((SELECT isConfirm FROM OGMBagForwardMaster WHERE bagFMId=p_bagFMId),p_isConfirm),p_totalWt,p_totalComWt,p_totalPcs);
SET p_retVal=IF(p_bagFMId>0,p_bagFMId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_OGMBagForwardDetails(p_bagFDID BIGINT,p_bagFMID INT,p_OGMOutwardMId INT,p_bagNo VARCHAR(50),p_ogmNo VARCHAR(50),p_ogmDate DATETIME,
p_ogmType VARCHAR(50),p_origin VARCHAR(50),p_destination VARCHAR(50),p_totalWt DECIMAL(18,2),p_totalChWt DECIMAL(18,2),p_totalPcs INT,p_totalCNote INT,p_userId INT)
REPLACE INTO OGMBagForwardDetails VALUES(NULLIF(p_bagFDID,0),p_bagFMID,p_OGMOutwardMId,p_bagNo,p_ogmNo,p_ogmDate,p_ogmType,p_origin,p_destination,p_totalWt,
p_totalChWt,p_totalPcs,p_totalCNote,p_userId)//
CREATE PROCEDURE USP_SEL_OGMBAGForwardMaster(p_branchId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20))
SELECT * FROM OGMBagForwardMaster WHERE(p_branchId=0 OR branchId=p_branchId)
AND(p_fromDate='' OR outwardDate>=p_fromDate) AND(p_toDate='' OR DATE(outwardDate)<=p_toDate)//
CREATE PROCEDURE USP_SEL_OGMBAGForwardDetails(p_bagFDID BIGINT,p_bagFMID INT,p_ogmOutwardMID INT)
SELECT * FROM OGMBagForwardDetails WHERE(p_bagFDID=0 OR bagFDID=p_bagFDID) AND(p_bagFMID=0 OR bagFMID=p_bagFMID) AND(p_ogmOutwardMID=0 OR OGMOutwardMId=p_ogmOutwardMID)//
CREATE PROCEDURE USP_SEL_MAX_BAGForwardNo(p_prefix VARCHAR(50))
SELECT MAX(SUBSTRING(bagFNo,LENGTH(p_prefix)+1)+0) maxNo FROM OGMBagForwardMaster WHERE bagFNo LIKE CONCAT(p_prefix,'%')//
CREATE PROCEDURE USP_DEL_OGMBagForwardMaster(p_bagFMID INT)
DELETE m,d FROM OGMBagForwardMaster m LEFT JOIN OGMBagForwardDetails d USING(bagFMID) WHERE m.bagFMId=p_bagFMID//
CREATE PROCEDURE USP_DEL_OGMBagForwardDetails(p_bagFDID BIGINT)
DELETE FROM OGMBagForwardDetails WHERE bagFDID=p_bagFDID//
CREATE PROCEDURE USP_UPD_OGMBagForwardConfirm(p_bagFMID INT)
UPDATE OGMBagForwardMaster SET isConfirm=1 WHERE bagFMId=p_bagFMID//
CREATE PROCEDURE USP_CHK_BagForward(p_forwardedTo INT,p_bagNo VARCHAR(50))
SELECT d.* FROM OGMBagForwardDetails d JOIN OGMBagForwardMaster m USING(bagFMID) WHERE forwardTo=p_forwardedTo AND bagNo=p_bagNo//
CREATE PROCEDURE USP_CHK_OGMBagForward(p_bagNo VARCHAR(50),p_forwardedBy INT,p_ogmfbdid BIGINT)
SELECT d.* FROM OGMBagForwardDetails d JOIN OGMBagForwardMaster m USING(bagFMID) WHERE branchId=p_forwardedBy AND bagNo=p_bagNo AND bagFDID<>p_ogmfbdid//
CREATE PROCEDURE USP_SEL_BagNoTracking(p_bagNo VARCHAR(50))
SELECT * FROM BagForwardTrack WHERE bagNo=p_bagNo ORDER BY outwardDate//
CREATE PROCEDURE USP_SEL_BagForwardTracking(p_bagFwdNo VARCHAR(50))
SELECT * FROM BagForwardTrack WHERE bagFNo=p_bagFwdNo//
DELIMITER ;
