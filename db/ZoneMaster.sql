CREATE OR REPLACE TABLE ZoneMaster (zoneID INT AUTO_INCREMENT PRIMARY KEY, zoneName VARCHAR(100), prefix VARCHAR(20), active BOOL, CreatedBy INT, CreatedDate DATETIME, ModifiedBy INT, ModifiedDate DATETIME,
Name VARCHAR(100), address VARCHAR(250), phone VARCHAR(20), MainPersonName VARCHAR(100), ContactNumber VARCHAR(20), email VARCHAR(100), remark VARCHAR(250), commPer DECIMAL(18,2));
DELIMITER //
CREATE OR REPLACE PROCEDURE AddZoneMa_sp(p_zoneID INT, p_zoneName VARCHAR(100), p_prefix VARCHAR(20), p_active BOOL, p_CreatedBy INT, p_CreatedDate DATETIME, p_ModifiedBy INT, p_ModifiedDate DATETIME,
p_Name VARCHAR(100), p_address VARCHAR(250), p_phone VARCHAR(20), p_MainPersonName VARCHAR(100), p_ContactNumber VARCHAR(20), p_email VARCHAR(100), p_remark VARCHAR(250), p_commPer DECIMAL(18,2))
INSERT INTO ZoneMaster (zoneName, prefix, active, CreatedBy, CreatedDate, ModifiedBy, ModifiedDate, Name, address, phone, MainPersonName, ContactNumber, email, remark, commPer)
VALUES (p_zoneName, p_prefix, p_active, p_CreatedBy, p_CreatedDate, p_ModifiedBy, p_ModifiedDate, p_Name, p_address, p_phone, p_MainPersonName, p_ContactNumber, p_email, p_remark, p_commPer)//
CREATE OR REPLACE PROCEDURE UpdateZoneMa_sp(p_zoneID INT, p_zoneName VARCHAR(100), p_prefix VARCHAR(20), p_active BOOL, p_CreatedBy INT, p_CreatedDate DATETIME, p_ModifiedBy INT, p_ModifiedDate DATETIME,
p_Name VARCHAR(100), p_address VARCHAR(250), p_phone VARCHAR(20), p_MainPersonName VARCHAR(100), p_ContactNumber VARCHAR(20), p_email VARCHAR(100), p_remark VARCHAR(250), p_commPer DECIMAL(18,2))
UPDATE ZoneMaster SET zoneName = p_zoneName, prefix = p_prefix, active = p_active, ModifiedBy = p_ModifiedBy, ModifiedDate = p_ModifiedDate, Name = p_Name, address = p_address,
phone = p_phone, MainPersonName = p_MainPersonName, ContactNumber = p_ContactNumber, email = p_email, remark = p_remark, commPer = p_commPer WHERE zoneID = p_zoneID//
CREATE OR REPLACE PROCEDURE FindZoneMa_sp(p_zoneID INT)
SELECT * FROM ZoneMaster WHERE p_zoneID = 0 OR zoneID = p_zoneID ORDER BY zoneName//
CREATE OR REPLACE PROCEDURE USP_DEL_ZoneMaster(p_zoneID INT)
DELETE FROM ZoneMaster WHERE zoneID = p_zoneID//
DELIMITER ;
