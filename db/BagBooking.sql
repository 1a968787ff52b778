CREATE TABLE OGMBagBookingMaster(bagBMId INT AUTO_INCREMENT PRIMARY KEY,branchId INT,bagBNo VARCHAR(50),outwardDate DATETIME,modeId VARCHAR(50),forwardTo INT,
otc VARCHAR(50),vouherNo VARCHAR(50),remarks VARCHAR(200),reason VARCHAR(200),CreatedBy INT,isConfirm BOOL,totalWt DECIMAL(18,2),totalComWt DECIMAL(18,2),totalPcs INT);
CREATE TABLE OGMBagBookingDetails(bagBDID BIGINT AUTO_INCREMENT PRIMARY KEY,bagBMID INT,OGMOutwardMId INT,bagNo VARCHAR(50),ogmNo VARCHAR(50),ogmDate DATETIME,
ogmType VARCHAR(50),origin VARCHAR(50),destination VARCHAR(50),totalWt DECIMAL(18,2),totalChWt DECIMAL(18,2),totalPcs INT,totalCNote INT,CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_OGMBagBookingMaster(p_bagBMId INT,p_branchId INT,p_bagBNo VARCHAR(50),p_outwardDate DATETIME,p_modeId VARCHAR(50),p_forwardTo INT,
p_otc VARCHAR(50),p_vouherNo VARCHAR(50),p_remarks VARCHAR(200),p_reason VARCHAR(200),p_userId INT,p_isConfirm BOOL,p_totalWt DECIMAL(18,2),p_totalComWt DECIMAL(18,2),
p_totalPcs INT,OUT p_retParams BIGINT)
BEGIN
REPLACE INTO OGMBagBookingMaster VALUES(NULLIF(p_bagBMId,0),p_branchId,p_bagBNo,p_outwardDate,p_modeId,p_forwardTo,p_otc,p_vouherNo,p_remarks,p_reason,p_userId,
IFNULL((SELECT isConfirm FROM OGMBagBookingMaster WHERE bagBMId=p_bagBMId),p_isConfirm),p_totalWt,p_totalComWt,p_totalPcs);
SET p_retParams=IF(p_bagBMId>0,p_bagBMId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_OGMBagBookingDetails(p_bagBDID BIGINT,p_bagBMID INT,p_OGMOutwardMId INT,p_bagNo VARCHAR(50),p_ogmNo VARCHAR(50),p_ogmDate DATETIME,
p_ogmType VARCHAR(50),p_origin VARCHAR(50),p_destination VARCHAR(50),p_totalWt DECIMAL(18,2),p_totalChWt DECIMAL(18,2),p_totalPcs INT,p_totalCNote INT,p_userId INT)
REPLACE INTO OGMBagBookingDetails VALUES(NULLIF(p_bagBDID,0),p_bagBMID,p_OGMOutwardMId,p_bagNo,p_ogmNo,p_ogmDate,p_ogmType,p_origin,p_destination,p_totalWt,
p_totalChWt,p_totalPcs,p_totalCNote,p_userId)//
CREATE PROCEDURE USP_SEL_OGMBAGBookingMaster(p_branchId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20))
SELECT * FROM OGMBagBookingMaster WHERE(p_branchId=0 OR branchId=p_branchId)
AND(p_fromDate='' OR outwardDate>=p_fromDate) AND(p_toDate='' OR DATE(outwardDate)<=p_toDate)//
CREATE PROCEDURE USP_SEL_OGMBagBookingDetails(p_bagBDID BIGINT,p_bagBMID INT,p_ogmOutwardMID INT)
SELECT * FROM OGMBagBookingDetails WHERE(p_bagBDID=0 OR bagBDID=p_bagBDID) AND(p_bagBMID=0 OR bagBMID=p_bagBMID) AND(p_ogmOutwardMID=0 OR OGMOutwardMId=p_ogmOutwardMID)//
CREATE PROCEDURE USP_SEL_MAX_BAGBookingNo(p_prefix VARCHAR(50))
SELECT MAX(SUBSTRING(bagBNo,LENGTH(p_prefix)+1)+0) maxNo FROM OGMBagBookingMaster WHERE bagBNo LIKE CONCAT(p_prefix,'%')//
CREATE PROCEDURE USP_DEL_OGMBagBookingMaster(p_bagBMID INT)
DELETE m,d FROM OGMBagBookingMaster m LEFT JOIN OGMBagBookingDetails d USING(bagBMID) WHERE m.bagBMId=p_bagBMID//
CREATE PROCEDURE USP_DEL_OGMBagBookingDetails(p_bagBDID BIGINT)
DELETE FROM OGMBagBookingDetails WHERE bagBDID=p_bagBDID//
CREATE PROCEDURE USP_UPD_OGMBagBookingConfirm(p_bagBMID INT)
UPDATE OGMBagBookingMaster SET isConfirm=1 WHERE bagBMId=p_bagBMID//
CREATE PROCEDURE USP_CHK_BagBooking(p_forwardedTo INT,p_bagNo VARCHAR(50))
SELECT d.* FROM OGMBagBookingDetails d JOIN OGMBagBookingMaster m USING(bagBMID) WHERE forwardTo=p_forwardedTo AND bagNo=p_bagNo//
CREATE PROCEDURE USP_CHK_OGMBagBooking(p_bagNo VARCHAR(50),p_forwardedBy INT,p_ogmBBdid BIGINT)
SELECT d.* FROM OGMBagBookingDetails d JOIN OGMBagBookingMaster m USING(bagBMID) WHERE branchId=p_forwardedBy AND bagNo=p_bagNo AND bagBDID<>p_ogmBBdid//
DELIMITER ;
