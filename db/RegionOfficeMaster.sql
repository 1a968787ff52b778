CREATE TABLE RegionOfficeMaster (rID INT AUTO_INCREMENT PRIMARY KEY, zID INT, cityName VARCHAR(50), rOffName VARCHAR(50), prefix VARCHAR(20), isAllowCNote BOOL, CreatedBy INT);
CREATE TABLE RegionCityMapping (Id INT AUTO_INCREMENT PRIMARY KEY, rID INT, cityID INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_RegionOfficeMaster(p_rID INT, p_zID INT, p_cityName VARCHAR(50), p_rOffName VARCHAR(50), p_prefix VARCHAR(20), p_isAllowCNote BOOL, p_userID INT)
REPLACE INTO RegionOfficeMaster VALUES (IF(p_rID>0,p_rID,NULL), p_zID, p_cityName, p_rOffName, p_prefix, p_isAllowCNote, p_userID)//
CREATE PROCEDURE USP_GET_RegionOfficeMaster(p_rId INT)
SELECT r.*, zoneName FROM RegionOfficeMaster r LEFT JOIN ZoneMaster ON zoneID = zID WHERE p_rId IN (0, rID)//
CREATE PROCEDURE USP_INS_UPD_RegionCityMapping(p_Id INT, p_rID INT, p_cityID INT)
REPLACE INTO RegionCityMapping VALUES (IF(p_Id>0,p_Id,NULL), p_rID, p_cityID)//
CREATE PROCEDURE USP_GET_RegionCityMapping(p_Id INT, p_rId INT)
SELECT m.*, cityName FROM RegionCityMapping m LEFT JOIN CityMaster c ON c.cityID = m.cityID WHERE p_Id IN (0, Id) AND p_rId IN (0, rID)//
CREATE PROCEDURE USP_DEL_RegionOfficeMaster(p_rID INT)
DELETE FROM RegionOfficeMaster WHERE rID = p_rID//
CREATE PROCEDURE USP_DEL_RegionCityMapping(p_rId INT, p_cityId INT)
DELETE FROM RegionCityMapping WHERE rID = p_rId AND cityID = p_cityId//
CREATE PROCEDURE USP_DEL_RegionCity(p_id INT)
DELETE FROM RegionCityMapping WHERE Id = p_id//
CREATE PROCEDURE USP_SEL_RegionBy_CityId(p_cityId INT)
SELECT r.* FROM RegionOfficeMaster r JOIN RegionCityMapping m ON m.rID = r.rID WHERE cityID = p_cityId//
DELIMITER ;
