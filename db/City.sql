CREATE TABLE CityMaster(cityID INT AUTO_INCREMENT PRIMARY KEY,countryID INT,stateID INT,cityName TEXT,status BOOL,CreatedBy INT,CreatedDate DATETIME,ModifiedBy INT,ModifiedDate DATETIME,distID INT,hCity INT,category TEXT,cityCode TEXT);
DELIMITER //
CREATE PROCEDURE AddCityMa_sp(p_cityID INT,p_countryID INT,p_stateID INT,p_cityName TEXT,p_status BOOL,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME,p_distID INT,p_hCity INT,p_category TEXT,p_cityCode TEXT)
INSERT INTO CityMaster VALUES(NULL,p_countryID,p_stateID,p_cityName,p_status,p_CreatedBy,p_CreatedDate,p_ModifiedBy,p_ModifiedDate,p_distID,p_hCity,p_category,p_cityCode)//
CREATE PROCEDURE UpdateCityMa_sp(p_cityID INT,p_countryID INT,p_stateID INT,p_cityName TEXT,p_status BOOL,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME,p_distID INT,p_hCity INT,p_category TEXT,p_cityCode TEXT)
UPDATE CityMaster SET countryID=p_countryID,stateID=p_stateID,cityName=p_cityName,status=p_status,ModifiedBy=p_ModifiedBy,ModifiedDate=p_ModifiedDate,distID=p_distID,hCity=p_hCity,category=p_category,cityCode=p_cityCode WHERE cityID=p_cityID//
-- onlyBranchCity: the cities that have a branch (BranchMaster.cID).
CREATE PROCEDURE FindCityMa_sp(p_cityID INT,p_onlyBranchCity BOOL)
SELECT c.*,stateName,distName FROM CityMaster c LEFT JOIN StateMaster USING(stateID) LEFT JOIN DistrictMaster USING(distID)
WHERE p_cityID IN(0,cityID) AND (NOT p_onlyBranchCity OR cityID IN(SELECT cID FROM BranchMaster)) ORDER BY cityName//
CREATE PROCEDURE USP_DEL_CityMaster(p_cityID INT)
DELETE FROM CityMaster WHERE cityID=p_cityID//
DELIMITER ;
