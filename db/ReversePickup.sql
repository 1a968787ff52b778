CREATE TABLE ReversePickup (RPId INT AUTO_INCREMENT PRIMARY KEY,branchId INT,MBranchId INT,UploadDate TEXT,CustId TEXT,CustomerName TEXT,MobileNo TEXT,DeviceNumber TEXT,CustomerAddress TEXT,City TEXT,PinCode TEXT,AreaName TEXT,Remarks TEXT,UserId INT,pickupStatus TEXT,pickupDate TEXT,issueTicket TEXT,pickupRemarks TEXT);
CREATE TABLE ReversePickupLog (RPId INT,pickupStatus TEXT,pickupDate TEXT,issueTicket TEXT,pickupRemarks TEXT,userID INT,LogDate DATETIME);
DELIMITER //
CREATE PROCEDURE USP_INS_ReversePickup(p_RPId INT,p_branchId INT,p_MBranchId INT,p_UploadDate TEXT,p_CustId TEXT,p_CustomerName TEXT,p_MobileNo TEXT,p_DeviceNumber TEXT,p_CustomerAddress TEXT,p_City TEXT,p_PinCode TEXT,p_AreaName TEXT,p_Remarks TEXT,p_UserId INT,OUT p_retParams BIGINT)
BEGIN
REPLACE INTO ReversePickup SELECT IF(p_RPId>0,p_RPId,NULL),p_branchId,p_MBranchId,p_UploadDate,p_CustId,p_CustomerName,p_MobileNo,p_DeviceNumber,p_CustomerAddress,p_City,p_PinCode,p_AreaName,p_Remarks,p_UserId,r.pickupStatus,r.pickupDate,r.issueTicket,r.pickupRemarks FROM (SELECT 1) x LEFT JOIN ReversePickup r ON RPId=p_RPId;
SET p_retParams=IF(p_RPId>0,p_RPId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_SEL_ReversePickups(p_BranchId INT,p_MBranchId INT,p_fromDate TEXT,p_toDate TEXT,p_pickupStatus TEXT)
SELECT * FROM ReversePickup WHERE p_BranchId IN(0,branchId) AND p_MBranchId IN(0,MBranchId) AND (p_fromDate='' OR UploadDate>=p_fromDate) AND (p_toDate='' OR LEFT(UploadDate,10)<=p_toDate) AND p_pickupStatus IN('','All',IFNULL(pickupStatus,''))//
CREATE PROCEDURE USP_Sel_ReversePickupLog(p_RPId INT)
SELECT * FROM ReversePickupLog WHERE RPId=p_RPId ORDER BY LogDate//
CREATE PROCEDURE USP_UPD_ReversePickupStatus(p_RPId INT,p_pickupStatus TEXT,p_pickupDate TEXT,p_issueTicket TEXT,p_pickupRemarks TEXT,p_userID INT)
BEGIN
UPDATE ReversePickup SET pickupStatus=p_pickupStatus,pickupDate=p_pickupDate,issueTicket=p_issueTicket,pickupRemarks=p_pickupRemarks WHERE RPId=p_RPId;
INSERT INTO ReversePickupLog VALUES(p_RPId,p_pickupStatus,p_pickupDate,p_issueTicket,p_pickupRemarks,p_userID,NOW());
END//
CREATE PROCEDURE USP_SEL_ReversePickupByDeviceNumber(p_deviceNumber TEXT)
SELECT * FROM ReversePickup WHERE DeviceNumber=p_deviceNumber//
DELIMITER ;
