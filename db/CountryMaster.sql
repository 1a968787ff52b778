CREATE TABLE CountryMaster(countryID INT AUTO_INCREMENT PRIMARY KEY,countryName TEXT,CreatedBy INT,CreatedDate DATETIME,ModifiedBy INT,ModifiedDate DATETIME);
DELIMITER //
CREATE PROCEDURE AddCountryMa_sp(p_countryID INT,p_countryName TEXT,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME)
INSERT INTO CountryMaster VALUES(NULL,p_countryName,p_CreatedBy,p_CreatedDate,p_ModifiedBy,p_ModifiedDate)//
CREATE PROCEDURE UpdateCountryMa_sp(p_countryID INT,p_countryName TEXT,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME)
UPDATE CountryMaster SET countryName=p_countryName,ModifiedBy=p_ModifiedBy,ModifiedDate=p_ModifiedDate WHERE countryID=p_countryID//
CREATE PROCEDURE FindCountryMa_sp(p_countryID INT)
SELECT * FROM CountryMaster WHERE p_countryID IN(0,countryID) ORDER BY countryName//
CREATE PROCEDURE USP_DEL_CountryMaster(p_countryID INT)
DELETE FROM CountryMaster WHERE countryID=p_countryID//
DELIMITER ;
