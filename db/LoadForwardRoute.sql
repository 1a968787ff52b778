CREATE TABLE LoadForwardRoute (routeId INT AUTO_INCREMENT PRIMARY KEY, branchId INT, typeId VARCHAR(20), rMode VARCHAR(20), routeName VARCHAR(50), forwardedBranchId INT, coLoaderId INT, startTime TIME, tranHours INT, endTime TIME, operatingDays VARCHAR(50), CreatedBy INT);
CREATE TABLE LoadForwardRouteDestination (rdid INT AUTO_INCREMENT PRIMARY KEY, routeId INT, destinationId INT, CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_LoadForwardRoute(p_routeId INT, p_branchId INT, p_typeId VARCHAR(20), p_rMode VARCHAR(20), p_routeName VARCHAR(50), p_forwardedBranchId INT, p_coLoaderId INT, p_startTime TIME, p_tranHours INT, p_endTime TIME, p_operatingDays VARCHAR(50), p_userId INT, OUT p_retVal BIGINT)
BEGIN
REPLACE INTO LoadForwardRoute VALUES (IF(p_routeId>0,p_routeId,NULL), p_branchId, p_typeId, p_rMode, p_routeName, p_forwardedBranchId, p_coLoaderId, p_startTime, p_tranHours, p_endTime, p_operatingDays, p_userId);
SET p_retVal = IF(p_routeId > 0, p_routeId, LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_LoadForwardRouteDestination(p_rdid INT, p_routeId INT, p_destinationId INT, p_userId INT)
REPLACE INTO LoadForwardRouteDestination VALUES (IF(p_rdid>0,p_rdid,NULL), p_routeId, p_destinationId, p_userId)//
CREATE PROCEDURE USP_SEL_LoadFrowardRoute(p_branchId INT, p_forwardedtoId INT, p_typeId VARCHAR(20))
SELECT * FROM LoadForwardRoute WHERE p_branchId IN (0, branchId) AND p_forwardedtoId IN (0, forwardedBranchId) AND p_typeId IN ('', 'All', typeId)//
CREATE PROCEDURE USP_GET_LoadForwardRoute(p_routeId INT)
SELECT r.*, rdid, destinationId, cityName FROM LoadForwardRoute r LEFT JOIN LoadForwardRouteDestination d ON d.routeId = r.routeId LEFT JOIN CityMaster ON cityID = destinationId WHERE r.routeId = p_routeId//
CREATE PROCEDURE USP_DEL_LoadForwardRouteDestination(p_rdid INT)
DELETE FROM LoadForwardRouteDestination WHERE rdid = p_rdid//
CREATE PROCEDURE USP_SEL_LoadForwardCity(p_branchId INT, p_forwardedToId INT)
SELECT DISTINCT destinationId, cityName FROM LoadForwardRoute r JOIN LoadForwardRouteDestination d ON d.routeId = r.routeId LEFT JOIN CityMaster ON cityID = destinationId
WHERE branchId = p_branchId AND forwardedBranchId = p_forwardedToId//
DELIMITER ;
