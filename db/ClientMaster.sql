CREATE TABLE ClientMaster (clientID INT AUTO_INCREMENT PRIMARY KEY, branchId INT, clientCode VARCHAR(50), clientType VARCHAR(50), companyName VARCHAR(100), billName VARCHAR(100),
contactpersonName VARCHAR(50), uName VARCHAR(50), uPWD VARCHAR(50), phoneNo VARCHAR(20), mobileNo VARCHAR(20), address VARCHAR(250), pincode VARCHAR(10), emailID VARCHAR(50), gstNo VARCHAR(20),
workAs VARCHAR(50), clientDate DATETIME, isActive BOOL, isOutgoing BOOL, isManifest BOOL, isDRS BOOL, isDRSstatusUpdate BOOL, remarks VARCHAR(250), dbid INT, clientCityId INT,
industry VARCHAR(50), bookingType VARCHAR(50));
CREATE TABLE ClientODACharges (cODAId BIGINT AUTO_INCREMENT PRIMARY KEY, clientId INT, typeId VARCHAR(50), destinationId INT, odaCharges DECIMAL(18,2));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_ClientMaster(p_clientID INT, p_branchId INT, p_clientCode VARCHAR(50), p_clientType VARCHAR(50), p_companyName VARCHAR(100), p_billName VARCHAR(100),
p_contactpersonName VARCHAR(50), p_uName VARCHAR(50), p_uPWD VARCHAR(50), p_phoneNo VARCHAR(20), p_mobileNo VARCHAR(20), p_address VARCHAR(250), p_pincode VARCHAR(10), p_emailID VARCHAR(50), p_gstNo VARCHAR(20),
p_workAs VARCHAR(50), p_clientDate DATETIME, p_isActive BOOL, p_isOutgoing BOOL, p_isManifest BOOL, p_isDRS BOOL, p_isDRSstatusUpdate BOOL, p_remarks VARCHAR(250), p_dbid INT, p_clientCityId INT,
p_industry VARCHAR(50), p_bookingType VARCHAR(50), p_userID INT)
REPLACE ClientMaster VALUES (p_clientID, p_branchId, p_clientCode, p_clientType, p_companyName, p_billName, p_contactpersonName, p_uName, p_uPWD, p_phoneNo, p_mobileNo, p_address,
p_pincode, p_emailID, p_gstNo, p_workAs, p_clientDate, p_isActive, p_isOutgoing, p_isManifest, p_isDRS, p_isDRSstatusUpdate, p_remarks, p_dbid, p_clientCityId, p_industry, p_bookingType)//
CREATE PROCEDURE USP_DEL_ClientMaster(p_clientID INT)
DELETE FROM ClientMaster WHERE clientID = p_clientID//
CREATE PROCEDURE USP_GET_ClientMaster(p_clientId INT, p_branchId INT)
SELECT * FROM ClientMaster WHERE p_clientId IN (0, clientID) AND p_branchId IN (0, branchId)//
CREATE PROCEDURE USP_CREATE_Client_User(p_clientId INT, p_createdBy INT, OUT p_sp BIGINT)
BEGIN
  INSERT INTO UserMaster (UserName, Password, UType, fullName, mobile, email, createdBy, docId, isActive) SELECT uName, uPWD, 'Client', companyName, mobileNo, emailID,
  p_createdBy, clientID, 1 FROM ClientMaster WHERE clientID = p_clientId AND NOT EXISTS (SELECT 1 FROM UserMaster WHERE UserName = uName);
  SELECT IFNULL(MAX(u_id), 0) INTO p_sp FROM UserMaster WHERE docId = p_clientId AND UType = 'Client';
END//
CREATE PROCEDURE USP_INS_UPD_ClientODACharges(p_cODAId BIGINT, p_clientId INT, p_typeId VARCHAR(50), p_destinationId INT, p_odaCharges DECIMAL(18,2), p_userId INT)
REPLACE ClientODACharges VALUES (p_cODAId, p_clientId, p_typeId, p_destinationId, p_odaCharges)//
CREATE PROCEDURE USP_SEL_ClientODACharges(p_clientId INT)
SELECT * FROM ClientODACharges WHERE p_clientId IN (0, clientId)//
CREATE PROCEDURE USP_DEL_ClientODACharges(p_cODAId BIGINT, p_clientId INT)
DELETE FROM ClientODACharges WHERE clientId = p_clientId AND p_cODAId IN (0, cODAId)//
DELIMITER ;
