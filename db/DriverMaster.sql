CREATE TABLE DriverMaster (DriverId INT AUTO_INCREMENT PRIMARY KEY, BranchId INT, DriverName VARCHAR(50), DriverMobileNo VARCHAR(20), DriverAddress VARCHAR(250), IsActive BOOL);
DELIMITER //
CREATE PROCEDURE USP_SEL_DriverMaster(p_DriverId INT, p_BranchID INT)
SELECT * FROM DriverMaster WHERE p_DriverId IN (0, DriverId) AND p_BranchID IN (0, BranchId)//
CREATE PROCEDURE USP_DEL_DriverMaster(p_DriverId INT)
DELETE FROM DriverMaster WHERE DriverId = p_DriverId//
CREATE PROCEDURE USP_INS_UPD_DriverMaster(p_DriverId INT, p_BranchId INT, p_DriverName VARCHAR(50), p_DriverMobileNo VARCHAR(20), p_DriverAddress VARCHAR(250), p_IsActive BOOL, p_CreatedBy INT)
REPLACE DriverMaster VALUES (p_DriverId, p_BranchId, p_DriverName, p_DriverMobileNo, p_DriverAddress, p_IsActive)//
DELIMITER ;
