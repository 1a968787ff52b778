CREATE TABLE ZoneMaster(zoneID INT AUTO_INCREMENT PRIMARY KEY,zoneName TEXT,prefix TEXT,active BOOL,CreatedBy INT,CreatedDate DATETIME,ModifiedBy INT,ModifiedDate DATETIME,
Name TEXT,address TEXT,phone TEXT,MainPersonName TEXT,ContactNumber TEXT,email TEXT,remark TEXT,commPer DEC(18,2));
DELIMITER //
CREATE PROCEDURE AddZoneMa_sp(p_zoneID INT,p_zoneName TEXT,p_prefix TEXT,p_active BOOL,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME,
p_Name TEXT,p_address TEXT,p_phone TEXT,p_MainPersonName TEXT,p_ContactNumber TEXT,p_email TEXT,p_remark TEXT,p_commPer DEC(18,2))
INSERT INTO ZoneMaster VALUES(NULL,p_zoneName,p_prefix,p_active,p_CreatedBy,p_CreatedDate,p_ModifiedBy,p_ModifiedDate,p_Name,p_address,p_phone,p_MainPersonName,p_ContactNumber,p_email,p_remark,p_commPer)//
CREATE PROCEDURE UpdateZoneMa_sp(p_zoneID INT,p_zoneName TEXT,p_prefix TEXT,p_active BOOL,p_CreatedBy INT,p_CreatedDate DATETIME,p_ModifiedBy INT,p_ModifiedDate DATETIME,
p_Name TEXT,p_address TEXT,p_phone TEXT,p_MainPersonName TEXT,p_ContactNumber TEXT,p_email TEXT,p_remark TEXT,p_commPer DEC(18,2))
UPDATE ZoneMaster SET zoneName=p_zoneName,prefix=p_prefix,active=p_active,ModifiedBy=p_ModifiedBy,ModifiedDate=p_ModifiedDate,Name=p_Name,address=p_address,
phone=p_phone,MainPersonName=p_MainPersonName,ContactNumber=p_ContactNumber,email=p_email,remark=p_remark,commPer=p_commPer WHERE zoneID=p_zoneID//
CREATE PROCEDURE FindZoneMa_sp(p_zoneID INT)
SELECT * FROM ZoneMaster WHERE p_zoneID IN(0,zoneID) ORDER BY zoneName//
CREATE PROCEDURE USP_DEL_ZoneMaster(p_zoneID INT)
DELETE FROM ZoneMaster WHERE zoneID=p_zoneID//
DELIMITER ;
