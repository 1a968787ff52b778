CREATE TABLE StateMaster(stateID INT AUTO_INCREMENT PRIMARY KEY,stateName TEXT,stateCode TEXT,countryID INT,CreatedBy INT,CreatedDate DATETIME,ModifiedBy INT,ModifiedDate DATETIME);
DELIMITER //
CREATE PROCEDURE AddStateMa_sp(p_stateID INT,p_stateName TEXT,p_stateCode TEXT,p_countryID INT,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME)
INSERT INTO StateMaster VALUES(NULL,p_stateName,p_stateCode,p_countryID,p_CreatedBy,p_CreatedDate,p_ModifiedBy,p_ModifiedDate)//
CREATE PROCEDURE UpdateStateMa_sp(p_stateID INT,p_stateName TEXT,p_stateCode TEXT,p_countryID INT,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME)
UPDATE StateMaster SET stateName=p_stateName,stateCode=p_stateCode,countryID=p_countryID,ModifiedBy=p_ModifiedBy,ModifiedDate=p_ModifiedDate WHERE stateID=p_stateID//
CREATE PROCEDURE FindStateMa_sp(p_stateID INT)
SELECT s.*,countryName FROM StateMaster s LEFT JOIN CountryMaster USING(countryID) WHERE p_stateID IN(0,stateID) ORDER BY stateName//
CREATE PROCEDURE USP_DEL_StateMaster(p_stateID INT)
DELETE FROM StateMaster WHERE stateID=p_stateID//
DELIMITER ;
