CREATE TABLE VechicleMaster (VehicleID INT AUTO_INCREMENT PRIMARY KEY, VehicleNo VARCHAR(20), CompanytoAttachit VARCHAR(50), MarkersName VARCHAR(50), Ownership VARCHAR(50), OwnerName VARCHAR(50),
EngineNo VARCHAR(50), ChassisNo VARCHAR(50), ManufacturingYear VARCHAR(10), Capacity VARCHAR(20), PUCValid DATETIME, PermitValid DATETIME, FitnessValid DATETIME, InsuranceValid DATETIME,
InsuranceCompanyName VARCHAR(50), FinancersName VARCHAR(50), LoanACNo VARCHAR(50), EMIFROM VARCHAR(20), LastServiceUpdate DATETIME, TyreChange DATETIME, LinkToUploadRC VARCHAR(250),
LinkToUploadPolicy VARCHAR(250), IsActive BOOL, BranchID INT);
DELIMITER //
CREATE PROCEDURE USP_SEL_VechicleMaster(p_VehicleID INT, p_BranchID INT)
SELECT * FROM VechicleMaster WHERE p_VehicleID IN (0, VehicleID) AND p_BranchID IN (0, BranchID)//
CREATE PROCEDURE USP_SEL_OGMVechicleMaster(p_BranchID INT)
SELECT VehicleID, VehicleNo FROM VechicleMaster WHERE IsActive AND p_BranchID IN (0, BranchID)//
CREATE PROCEDURE USP_DEL_VechicleMaster(p_VehicleID INT)
DELETE FROM VechicleMaster WHERE VehicleID = p_VehicleID//
CREATE PROCEDURE USP_INS_UPD_VechicleMaster(p_VehicleID INT, p_VehicleNo VARCHAR(20), p_CompanytoAttachit VARCHAR(50), p_MarkersName VARCHAR(50), p_Ownership VARCHAR(50), p_OwnerName VARCHAR(50),
p_EngineNo VARCHAR(50), p_ChassisNo VARCHAR(50), p_ManufacturingYear VARCHAR(10), p_Capacity VARCHAR(20), p_PUCValid DATETIME, p_PermitValid DATETIME, p_FitnessValid DATETIME, p_InsuranceValid DATETIME,
p_InsuranceCompanyName VARCHAR(50), p_FinancersName VARCHAR(50), p_LoanACNo VARCHAR(50), p_EMIFROM VARCHAR(20), p_LastServiceUpdate DATETIME, p_TyreChange DATETIME, p_LinkToUploadRC VARCHAR(250),
p_LinkToUploadPolicy VARCHAR(250), p_IsActive BOOL, p_userID INT, p_BranchID INT)
REPLACE VechicleMaster VALUES (p_VehicleID, p_VehicleNo, p_CompanytoAttachit, p_MarkersName, p_Ownership, p_OwnerName, p_EngineNo, p_ChassisNo, p_ManufacturingYear, p_Capacity,
p_PUCValid, p_PermitValid, p_FitnessValid, p_InsuranceValid, p_InsuranceCompanyName, p_FinancersName, p_LoanACNo, p_EMIFROM, p_LastServiceUpdate, p_TyreChange, p_LinkToUploadRC,
p_LinkToUploadPolicy, p_IsActive, p_BranchID)//
DELIMITER ;
