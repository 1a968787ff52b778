CREATE TABLE DistrictMaster(distID INT AUTO_INCREMENT PRIMARY KEY,distName TEXT,countryID INT,stateID INT,CreatedBy INT,CreatedDate DATETIME,ModifiedBy INT,ModifiedDate DATETIME);
DELIMITER //
CREATE PROCEDURE AddDistrictMa_sp(p_distID INT,p_distName TEXT,p_countryID INT,p_stateID INT,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME)
INSERT INTO DistrictMaster VALUES(NULL,p_distName,p_countryID,p_stateID,p_CreatedBy,p_CreatedDate,p_ModifiedBy,p_ModifiedDate)//
CREATE PROCEDURE UpdateDistrictMa_sp(p_distID INT,p_distName TEXT,p_countryID INT,p_stateID INT,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME)
UPDATE DistrictMaster SET distName=p_distName,stateID=p_stateID,ModifiedBy=p_ModifiedBy,ModifiedDate=p_ModifiedDate WHERE distID=p_distID//
CREATE PROCEDURE FindDistrictMa_sp(p_distID INT,p_stateID INT)
SELECT d.*,stateName FROM DistrictMaster d LEFT JOIN StateMaster USING(stateID) WHERE p_distID IN(0,distID) AND p_stateID IN(0,stateID) ORDER BY distName//
CREATE PROCEDURE USP_DEL_DistrictMaster(p_distID INT)
DELETE FROM DistrictMaster WHERE distID=p_distID//
DELIMITER ;
