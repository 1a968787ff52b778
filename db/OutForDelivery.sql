-- Saves keep the columns other procedures set: REPLACE ... SELECT MAX(col) FROM the row.
CREATE TABLE OutForDeliveryMaster (odId INT AUTO_INCREMENT PRIMARY KEY,branchId INT,odDate DATETIME,dbId INT,areaId INT,drsNo VARCHAR(50),
printDrsNo VARCHAR(50),remarks VARCHAR(250),driverId INT,vehicleNo VARCHAR(20),CreatedBy INT,IsConfirm BOOL,isDRSUpdate BOOL);
CREATE TABLE OutForDeliveryDetails (oddId INT AUTO_INCREMENT PRIMARY KEY,odId INT,originId INT,pId INT,prefix VARCHAR(10),cNoteNo VARCHAR(50),
fullCNoteNo VARCHAR(50),masterCNoteNo VARCHAR(50),weightKgs INT,weightGms INT,noOfPcs INT,recName VARCHAR(100),otpMobileNo VARCHAR(20),remarks VARCHAR(250),
toPayAmt DECIMAL(18,2),deliveryAmt DECIMAL(18,2),CreatedBy INT,otp VARCHAR(10),smsStatus INT,smsAPIResponse VARCHAR(250),delStatus VARCHAR(50),
actReceiverName VARCHAR(100),recContactNo VARCHAR(20),recAmount DECIMAL(18,2),mode VARCHAR(20),uploadPOD BOOL);
CREATE TABLE RunSheetFile (rnfid BIGINT AUTO_INCREMENT PRIMARY KEY,odid INT,pageNo INT,fileName VARCHAR(250),CreatedBy INT);
CREATE TABLE PODFile (PODID BIGINT AUTO_INCREMENT PRIMARY KEY,ODDId INT,cNoteNo VARCHAR(50),PODFileName VARCHAR(250),CreatedBy INT,
HardCopy VARCHAR(20),UploadBy VARCHAR(50),pod64 LONGTEXT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_OutForDeliveryMaster(p_odId INT,p_branchId INT,p_odDate DATETIME,p_dbId INT,p_areaId INT,p_drsNo VARCHAR(50),
p_printDrsNo VARCHAR(50),p_remarks VARCHAR(250),p_driverId INT,p_vehicleNo VARCHAR(20),p_userID INT,OUT p_ReturnId BIGINT)
BEGIN
REPLACE INTO OutForDeliveryMaster SELECT NULLIF(p_odId,0),p_branchId,p_odDate,p_dbId,p_areaId,p_drsNo,p_printDrsNo,p_remarks,p_driverId,p_vehicleNo,p_userID,IFNULL(MAX(IsConfirm),0),IFNULL(MAX(isDRSUpdate),0) FROM OutForDeliveryMaster WHERE odId=p_odId;
SET p_ReturnId=IF(p_odId>0,p_odId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_OutForDeliveryDetails(p_oddId INT,p_odId INT,p_originId INT,p_pId INT,p_prefix VARCHAR(10),p_cNoteNo VARCHAR(50),
p_fullCNoteNo VARCHAR(50),p_masterCNoteNo VARCHAR(50),p_weightKgs INT,p_weightGms INT,p_noOfPcs INT,p_recName VARCHAR(100),p_otpMobileNo VARCHAR(20),
p_remarks VARCHAR(250),p_toPayAmt DECIMAL(18,2),p_deliveryAmt DECIMAL(18,2),p_userID INT,OUT p_ReturnId BIGINT)
BEGIN
REPLACE INTO OutForDeliveryDetails SELECT NULLIF(p_oddId,0),p_odId,p_originId,p_pId,p_prefix,p_cNoteNo,p_fullCNoteNo,p_masterCNoteNo,p_weightKgs,p_weightGms,
p_noOfPcs,p_recName,p_otpMobileNo,p_remarks,p_toPayAmt,p_deliveryAmt,p_userID,
MAX(otp),MAX(smsStatus),MAX(smsAPIResponse),MAX(delStatus),MAX(actReceiverName),MAX(recContactNo),MAX(recAmount),MAX(mode),MAX(uploadPOD)
FROM OutForDeliveryDetails WHERE oddId=p_oddId;
SET p_ReturnId=IF(p_oddId>0,p_oddId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_UPD_OutforDeliveryOTP(p_oddid BIGINT,p_otp VARCHAR(10),p_smsStatus INT,p_smsAPIResponse VARCHAR(250))
UPDATE OutForDeliveryDetails SET otp=p_otp,smsStatus=p_smsStatus,smsAPIResponse=p_smsAPIResponse WHERE oddId=p_oddid//
CREATE PROCEDURE USP_GET_OutForDeliveryMaster(p_odId INT,p_branchId INT,p_userId INT,p_isConfirm VARCHAR(10))
SELECT * FROM OutForDeliveryMaster WHERE p_odId IN (0,odId) AND p_branchId IN (0,branchId) AND p_userId IN (0,CreatedBy)
AND p_isConfirm IN ('','All',IsConfirm)//
CREATE PROCEDURE USP_SEL_OutForDelivery(p_branchID INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_areaID INT,p_dbID INT,p_isDRSUpdate VARCHAR(10),
p_drsNo VARCHAR(50),p_userId INT)
SELECT * FROM OutForDeliveryMaster WHERE p_branchID IN (0,branchId) AND (p_fromDate='' OR odDate>=p_fromDate) AND (p_toDate='' OR odDate<p_toDate+INTERVAL 1 DAY)
AND p_areaID IN (0,areaId) AND p_dbID IN (0,dbId) AND p_isDRSUpdate IN ('','All',isDRSUpdate)
AND p_drsNo IN ('',drsNo) AND p_userId IN (0,CreatedBy)//
CREATE PROCEDURE USP_SEL_OutForDeliveryDetails(p_branchID INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_areaID INT,p_dbID INT,p_isDRSUpdate VARCHAR(10),
p_drsNo VARCHAR(50),p_userId INT)
SELECT * FROM OutForDeliveryMaster m JOIN OutForDeliveryDetails USING(odId) WHERE p_branchID IN (0,branchId)
AND (p_fromDate='' OR odDate>=p_fromDate) AND (p_toDate='' OR odDate<p_toDate+INTERVAL 1 DAY) AND p_areaID IN (0,areaId) AND p_dbID IN (0,dbId)
AND p_isDRSUpdate IN ('','All',isDRSUpdate) AND p_drsNo IN ('',drsNo) AND p_userId IN (0,m.CreatedBy)//
CREATE PROCEDURE USP_DEL_OutForDelivery(p_odId INT)
DELETE m,d FROM OutForDeliveryMaster m LEFT JOIN OutForDeliveryDetails d USING(odId) WHERE m.odId=p_odId//
CREATE PROCEDURE USP_UPD_OutForDeliveryIsConfirm(p_odId INT,p_isConfirm BOOL)
UPDATE OutForDeliveryMaster SET IsConfirm=p_isConfirm WHERE odId=p_odId//
CREATE PROCEDURE USP_SEL_MAX_OutForDeliveryNo(p_prefix VARCHAR(50))
SELECT IFNULL(MAX(SUBSTR(drsNo,LENGTH(p_prefix)+1)+0),0)+1 AS MaxNo FROM OutForDeliveryMaster WHERE drsNo LIKE CONCAT(p_prefix,'%')//
CREATE PROCEDURE USP_DEL_OutForDeliveryDetails(p_oddid INT)
DELETE FROM OutForDeliveryDetails WHERE oddId=p_oddid//
CREATE PROCEDURE USP_SEL_CNoteForOutForDelivery(p_cNoteNo VARCHAR(50))
SELECT * FROM BookingMaster WHERE fullCNoteNo=p_cNoteNo//
CREATE PROCEDURE USP_RPT_DRSPrint(p_ODID INT)
SELECT * FROM OutForDeliveryMaster JOIN OutForDeliveryDetails USING(odId) WHERE odId=p_ODID//
CREATE PROCEDURE USP_SEL_RunsheetFiles(p_odid INT)
SELECT * FROM RunSheetFile WHERE odid=p_odid ORDER BY pageNo//
CREATE PROCEDURE USP_UPD_RunSheet(p_oddid INT,p_delStatus VARCHAR(50),p_actReceiverName VARCHAR(100),p_recContactNo VARCHAR(20),p_recAmount DECIMAL(18,2),
p_mode VARCHAR(20),p_uploadPOD BOOL,p_userID INT,p_isLastRec BOOL)
UPDATE OutForDeliveryDetails SET delStatus=p_delStatus,actReceiverName=p_actReceiverName,recContactNo=p_recContactNo,
recAmount=p_recAmount,mode=p_mode,uploadPOD=p_uploadPOD WHERE oddId=p_oddid//
CREATE PROCEDURE USP_INS_UPD_RunSheetFile(p_rnfid BIGINT,p_odid INT,p_pageNo INT,p_fileName VARCHAR(250),p_userID INT)
REPLACE INTO RunSheetFile VALUES (NULLIF(p_rnfid,0),p_odid,p_pageNo,p_fileName,p_userID)//
CREATE PROCEDURE USP_DEL_RunsheetFile(p_rnfid BIGINT)
DELETE FROM RunSheetFile WHERE rnfid=p_rnfid//
CREATE PROCEDURE USP_SEL_OutforDeliveryByCNoteNo(p_cNoteNO VARCHAR(50))
SELECT m.* FROM OutForDeliveryMaster m JOIN OutForDeliveryDetails d USING(odId) WHERE fullCNoteNo=p_cNoteNO//
CREATE PROCEDURE USP_Get_OutforDeliveryDetailByCNoteNo(p_cNoteNO VARCHAR(50))
SELECT * FROM OutForDeliveryMaster JOIN OutForDeliveryDetails USING(odId) WHERE fullCNoteNo=p_cNoteNO//
CREATE PROCEDURE USP_UPD_OutForDeliveryIsDRSUpdate(p_odid INT,p_isDRSUpdate BOOL)
UPDATE OutForDeliveryMaster SET isDRSUpdate=p_isDRSUpdate WHERE odId=p_odid//
CREATE PROCEDURE USP_SEL_PODFiles(p_PODID BIGINT,p_ODDId INT,p_cNoteNo VARCHAR(50))
SELECT * FROM PODFile WHERE p_PODID IN (0,PODID) AND p_ODDId IN (0,ODDId) AND p_cNoteNo IN ('',cNoteNo)//
CREATE PROCEDURE USP_INS_UPD_PODFile(p_PODID BIGINT,p_ODDId INT,p_cNoteNo VARCHAR(50),p_PODFileName VARCHAR(250),p_userID INT,p_HardCopy VARCHAR(20),p_UploadBy VARCHAR(50))
REPLACE INTO PODFile SELECT NULLIF(p_PODID,0),p_ODDId,p_cNoteNo,p_PODFileName,p_userID,p_HardCopy,p_UploadBy,MAX(pod64) FROM PODFile WHERE PODID=p_PODID//
CREATE PROCEDURE USP_DEL_PODFile(p_PODID BIGINT)
DELETE FROM PODFile WHERE PODID=p_PODID//
CREATE PROCEDURE USP_SEL_PODFileByCNote(p_cNoteNO VARCHAR(50))
SELECT * FROM PODFile WHERE cNoteNo=p_cNoteNO//
CREATE PROCEDURE USP_UPD_DelStatusForOutForDelivery(p_ODDID INT,p_DelStatus VARCHAR(50),p_userID INT)
UPDATE OutForDeliveryDetails SET delStatus=p_DelStatus WHERE oddId=p_ODDID//
CREATE PROCEDURE USP_UPD_PODScan64(p_PODId BIGINT,p_pod64 LONGTEXT)
UPDATE PODFile SET pod64=p_pod64 WHERE PODID=p_PODId//
DELIMITER ;
