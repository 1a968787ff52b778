CREATE TABLE HubDestination (hubId INT AUTO_INCREMENT PRIMARY KEY, branchId INT, stateId INT, hubCityId INT, cityId INT, transmitHours INT, CreatedBy INT, UNIQUE (branchId, hubCityId, cityId));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_HubDestinatoin(p_branchId INT, p_stateId INT, p_hubCityId INT, p_cityId INT, p_transmitHours INT, p_userID INT)
INSERT INTO HubDestination VALUES (NULL, p_branchId, p_stateId, p_hubCityId, p_cityId, p_transmitHours, p_userID) ON DUPLICATE KEY UPDATE stateId = p_stateId, transmitHours = p_transmitHours//
CREATE PROCEDURE USP_SEL_HubDestination(p_hubCityId INT, p_branchId INT)
SELECT h.*, cityName FROM HubDestination h LEFT JOIN CityMaster c ON c.cityID = h.cityId WHERE p_hubCityId IN (0, hubCityId) AND p_branchId IN (0, branchId)//
CREATE PROCEDURE USP_DEL_HubDestination(p_hubId INT)
DELETE FROM HubDestination WHERE hubId = p_hubId//
DELIMITER ;
