CREATE OR REPLACE TABLE CityMaster (cityID INT AUTO_INCREMENT PRIMARY KEY, countryID INT, stateID INT, cityName VARCHAR(100), status BOOL, CreatedBy INT, CreatedDate DATETIME, ModifiedBy INT, ModifiedDate DATETIME, distID INT, hCity INT, category VARCHAR(50), cityCode VARCHAR(20));
DELIMITER //
CREATE OR REPLACE PROCEDURE AddCityMa_sp(p_cityID INT, p_countryID INT, p_stateID INT, p_cityName VARCHAR(100), p_status BOOL, p_CreatedBy INT, p_CreatedDate DATETIME, p_ModifiedBy INT, p_ModifiedDate DATETIME, p_distID INT, p_hCity INT, p_category VARCHAR(50), p_cityCode VARCHAR(20))
INSERT INTO CityMaster (countryID, stateID, cityName, status, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, distID, hCity, category, cityCode)
VALUES (p_countryID, p_stateID, p_cityName, p_status, p_CreatedBy, p_CreatedDate, p_ModifiedBy, p_ModifiedDate, p_distID, p_hCity, p_category, p_cityCode)//
CREATE OR REPLACE PROCEDURE UpdateCityMa_sp(p_cityID INT, p_countryID INT, p_stateID INT, p_cityName VARCHAR(100), p_status BOOL, p_CreatedBy INT, p_CreatedDate DATETIME, p_ModifiedBy INT, p_ModifiedDate DATETIME, p_distID INT, p_hCity INT, p_category VARCHAR(50), p_cityCode VARCHAR(20))
UPDATE CityMaster SET countryID = p_countryID, stateID = p_stateID, cityName = p_cityName, status = p_status, ModifiedBy = p_ModifiedBy, ModifiedDate = p_ModifiedDate,
distID = p_distID, hCity = p_hCity, category = p_category, cityCode = p_cityCode WHERE cityID = p_cityID//
-- onlyBranchCity: the cities that have a branch (BranchMaster.cID).
CREATE OR REPLACE PROCEDURE FindCityMa_sp(p_cityID INT, p_onlyBranchCity BOOL)
SELECT c.*, s.stateName, d.distName FROM CityMaster c LEFT JOIN StateMaster s ON s.stateID = c.stateID LEFT JOIN DistrictMaster d ON d.distID = c.distID
WHERE (p_cityID = 0 OR c.cityID = p_cityID) AND (NOT p_onlyBranchCity OR c.cityID IN (SELECT cID FROM BranchMaster)) ORDER BY c.cityName//
CREATE OR REPLACE PROCEDURE USP_DEL_CityMaster(p_cityID INT)
DELETE FROM CityMaster WHERE cityID = p_cityID//
DELIMITER ;
