CREATE TABLE AreaMaster (areaID INT AUTO_INCREMENT PRIMARY KEY, stateID INT, cityID INT, areaName VARCHAR(50), pinCode VARCHAR(10), SCId INT, isMessengerService BOOL, isNonServicableArea BOOL, serviceType VARCHAR(50), serviceDays VARCHAR(50), isVerify BOOL, CreatedBy INT, ratePer VARCHAR(20), deliveryRate DECIMAL(18,2), altBranchId INT, isRejected BOOL);
DELIMITER //
-- keeps the altBranchId and isRejected of a saved area
CREATE PROCEDURE USP_INS_UPD_AreaMaster(p_areaID INT, p_stateID INT, p_cityID INT, p_areaName VARCHAR(50), p_pinCode VARCHAR(10), p_SCId INT, p_isMessengerService BOOL, p_isNonServicableArea BOOL, p_serviceType VARCHAR(50), p_serviceDays VARCHAR(50), p_isVerify BOOL, p_userID INT, p_ratePer VARCHAR(20), p_deliveryRate DECIMAL(18,2))
REPLACE INTO AreaMaster SELECT IF(p_areaID>0,p_areaID,NULL), p_stateID, p_cityID, p_areaName, p_pinCode, p_SCId, p_isMessengerService, p_isNonServicableArea, p_serviceType, p_serviceDays, p_isVerify, p_userID, p_ratePer, p_deliveryRate,
MAX(altBranchId), MAX(isRejected) FROM AreaMaster WHERE areaID = p_areaID//
CREATE PROCEDURE USP_GET_AreaMaster(p_areaId INT, p_stateId INT, p_cityId INT)
SELECT a.*, stateName, cityName FROM AreaMaster a LEFT JOIN StateMaster s ON s.stateID = a.stateID LEFT JOIN CityMaster c ON c.cityID = a.cityID
WHERE p_areaId IN (0, areaID) AND p_stateId IN (0, a.stateID) AND p_cityId IN (0, a.cityID)//
CREATE PROCEDURE USP_UPD_AreaVerify(p_areaID INT, p_isVerify BOOL)
UPDATE AreaMaster SET isVerify = p_isVerify WHERE areaID = p_areaID//
CREATE PROCEDURE USP_DEL_AreaMaster(p_areaID INT)
DELETE FROM AreaMaster WHERE areaID = p_areaID//
CREATE PROCEDURE USP_UPD_AreaAltBranch(p_areaId INT, p_altBranchId INT)
UPDATE AreaMaster SET altBranchId = p_altBranchId WHERE areaID = p_areaId//
CREATE PROCEDURE USP_GET_AltBranchAreaMaster(p_altBranchId INT)
SELECT * FROM AreaMaster WHERE altBranchId = p_altBranchId//
CREATE PROCEDURE USP_UPD_AreaRejected(p_areaId INT, p_isRejected BOOL, p_userID INT)
UPDATE AreaMaster SET isRejected = p_isRejected WHERE areaID = p_areaId//
DELIMITER ;
