CREATE OR REPLACE TABLE ClientMaster (clientID INT AUTO_INCREMENT PRIMARY KEY, branchId INT, clientCode VARCHAR(50), clientType VARCHAR(50), companyName VARCHAR(100), billName VARCHAR(100),
contactpersonName VARCHAR(50), uName VARCHAR(50), uPWD VARCHAR(50), phoneNo VARCHAR(20), mobileNo VARCHAR(20), address VARCHAR(250), pincode VARCHAR(10), emailID VARCHAR(50), gstNo VARCHAR(20),
workAs VARCHAR(50), clientDate DATETIME, isActive BOOL, isOutgoing BOOL, isManifest BOOL, isDRS BOOL, isDRSstatusUpdate BOOL, remarks VARCHAR(250), dbid INT, clientCityId INT,
industry VARCHAR(50), bookingType VARCHAR(50), CreatedBy INT);
CREATE OR REPLACE TABLE ClientODACharges (cODAId BIGINT AUTO_INCREMENT PRIMARY KEY, clientId INT, typeId VARCHAR(50), destinationId INT, odaCharges DECIMAL(18,2), CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ClientMaster(p_clientID INT, p_branchId INT, p_clientCode VARCHAR(50), p_clientType VARCHAR(50), p_companyName VARCHAR(100), p_billName VARCHAR(100),
p_contactpersonName VARCHAR(50), p_uName VARCHAR(50), p_uPWD VARCHAR(50), p_phoneNo VARCHAR(20), p_mobileNo VARCHAR(20), p_address VARCHAR(250), p_pincode VARCHAR(10), p_emailID VARCHAR(50), p_gstNo VARCHAR(20),
p_workAs VARCHAR(50), p_clientDate DATETIME, p_isActive BOOL, p_isOutgoing BOOL, p_isManifest BOOL, p_isDRS BOOL, p_isDRSstatusUpdate BOOL, p_remarks VARCHAR(250), p_dbid INT, p_clientCityId INT,
p_industry VARCHAR(50), p_bookingType VARCHAR(50), p_userID INT)
REPLACE INTO ClientMaster VALUES (NULLIF(p_clientID, 0), p_branchId, p_clientCode, p_clientType, p_companyName, p_billName, p_contactpersonName, p_uName, p_uPWD, p_phoneNo, p_mobileNo, p_address,
p_pincode, p_emailID, p_gstNo, p_workAs, p_clientDate, p_isActive, p_isOutgoing, p_isManifest, p_isDRS, p_isDRSstatusUpdate, p_remarks, p_dbid, p_clientCityId, p_industry, p_bookingType, p_userID)//
CREATE OR REPLACE PROCEDURE USP_DEL_ClientMaster(p_clientID INT)
DELETE FROM ClientMaster WHERE clientID = p_clientID//
CREATE OR REPLACE PROCEDURE USP_GET_ClientMaster(p_clientId INT, p_branchId INT)
SELECT c.*, t.cityName FROM ClientMaster c LEFT JOIN CityMaster t ON t.cityID = c.clientCityId
WHERE (p_clientId = 0 OR clientID = p_clientId) AND (p_branchId = 0 OR branchId = p_branchId) ORDER BY companyName//
-- The client's login user (UType 'Client', docId = clientID), made once per user name.
CREATE OR REPLACE PROCEDURE USP_CREATE_Client_User(p_clientId INT, p_createdBy INT, OUT p_sp BIGINT)
BEGIN
  INSERT INTO UserMaster (UserName, Password, UType, fullName, mobile, Address, email, createdBy, docId, isActive)
  SELECT uName, uPWD, 'Client', companyName, mobileNo, address, emailID, p_createdBy, clientID, 1 FROM ClientMaster c
  WHERE clientID = p_clientId AND NOT EXISTS (SELECT 1 FROM UserMaster WHERE UserName = c.uName);
  SET p_sp = IFNULL((SELECT MAX(u_id) FROM UserMaster u JOIN ClientMaster c ON c.uName = u.UserName WHERE clientID = p_clientId), 0);
END//
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ClientODACharges(p_cODAId BIGINT, p_clientId INT, p_typeId VARCHAR(50), p_destinationId INT, p_odaCharges DECIMAL(18,2), p_userId INT)
REPLACE INTO ClientODACharges VALUES (NULLIF(p_cODAId, 0), p_clientId, p_typeId, p_destinationId, p_odaCharges, p_userId)//
CREATE OR REPLACE PROCEDURE USP_SEL_ClientODACharges(p_clientId INT)
SELECT * FROM ClientODACharges WHERE p_clientId = 0 OR clientId = p_clientId//
-- cODAId 0: all the client's charges.
CREATE OR REPLACE PROCEDURE USP_DEL_ClientODACharges(p_cODAId BIGINT, p_clientId INT)
DELETE FROM ClientODACharges WHERE clientId = p_clientId AND (p_cODAId = 0 OR cODAId = p_cODAId)//
DELIMITER ;
