CREATE OR REPLACE TABLE DriverMaster (DriverId INT AUTO_INCREMENT PRIMARY KEY, BranchId INT, DriverName VARCHAR(50), DriverMobileNo VARCHAR(20), DriverAddress VARCHAR(250), IsActive BOOL, CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_SEL_DriverMaster(p_DriverId INT, p_BranchID INT)
SELECT * FROM DriverMaster WHERE (p_DriverId = 0 OR DriverId = p_DriverId) AND (p_BranchID = 0 OR BranchId = p_BranchID) ORDER BY DriverName//
CREATE OR REPLACE PROCEDURE USP_DEL_DriverMaster(p_DriverId INT)
DELETE FROM DriverMaster WHERE DriverId = p_DriverId//
CREATE OR REPLACE PROCEDURE USP_INS_UPD_DriverMaster(p_DriverId INT, p_BranchId INT, p_DriverName VARCHAR(50), p_DriverMobileNo VARCHAR(20), p_DriverAddress VARCHAR(250), p_IsActive BOOL, p_CreatedBy INT)
REPLACE INTO DriverMaster VALUES (NULLIF(p_DriverId, 0), p_BranchId, p_DriverName, p_DriverMobileNo, p_DriverAddress, p_IsActive, p_CreatedBy)//
DELIMITER ;
