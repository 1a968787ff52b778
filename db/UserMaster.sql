CREATE TABLE UserMaster(u_id INT AUTO_INCREMENT PRIMARY KEY,UserName TEXT,Password TEXT,UType TEXT,menuID INT,fullName TEXT,roleID INT,zoneID INT,CUG TEXT,mobile TEXT,Address TEXT,basicSalary DEC(18,2),email TEXT,remarks TEXT,bDate TEXT,jDate TEXT,createdBy INT,docId INT,isActive BOOL);
CREATE TABLE UserLoginLog(lID INT AUTO_INCREMENT PRIMARY KEY,userID INT,userName TEXT,userType INT,externalIP TEXT,loginTime DATETIME,logoutTime DATETIME);
CREATE TABLE MenuMaster(mID INT AUTO_INCREMENT PRIMARY KEY,parentID INT,menuName TEXT,url TEXT);
CREATE TABLE UserRoles(urid INT AUTO_INCREMENT PRIMARY KEY,roleName TEXT,createdBy INT);
CREATE TABLE UserRoleRights(urrid INT AUTO_INCREMENT PRIMARY KEY,mid INT,urid INT,addFlag TEXT,editFlag TEXT,deleteFlag TEXT,viewFlag TEXT,createdBy INT,UNIQUE(urid,mid));
CREATE TABLE Security(SecurityID INT AUTO_INCREMENT PRIMARY KEY,mID INT,userID INT,strAdd TEXT,strEdit TEXT,strDelete TEXT,strView TEXT,UNIQUE(mID,userID));
CREATE TABLE UserConsignee(UCId INT AUTO_INCREMENT PRIMARY KEY,UserId INT,ClientId INT,CreatedBy INT);
DELIMITER //
CREATE PROCEDURE findUserLogin(p_uname TEXT)
SELECT * FROM UserMaster WHERE UserName=p_uname//
CREATE PROCEDURE USP_GET_Max_UserName(p_userName TEXT)
SELECT UserName FROM UserMaster WHERE UserName LIKE CONCAT(p_userName,'%') ORDER BY u_id DESC LIMIT 1//
CREATE PROCEDURE USP_SEL_UserLog(p_userId INT)
SELECT * FROM UserLoginLog WHERE p_userId IN(0,userID) ORDER BY lID DESC//
CREATE PROCEDURE updateUserPassword(p_username TEXT,p_pass TEXT)
UPDATE UserMaster SET Password=p_pass WHERE UserName=p_username//
CREATE PROCEDURE AddUserLoginLog(p_userID INT,p_userName TEXT,p_userType INT,p_externalIP TEXT)
INSERT INTO UserLoginLog VALUES(0,p_userID,p_userName,p_userType,p_externalIP,NOW(),NULL)//
CREATE PROCEDURE UpdateUserLoginLog(p_userID INT,p_userName TEXT,p_userType INT,p_externalIP TEXT)
UPDATE UserLoginLog SET logoutTime=NOW() WHERE userID=p_userID AND logoutTime IS NULL//
CREATE PROCEDURE GetMenuRights(p_menuID INT,p_userID INT)
SELECT strAdd AddFlag,strEdit EditFlag,strDelete DeleteFlag,strView ViewFlag FROM Security WHERE mID=p_menuID AND userID=p_userID//
CREATE PROCEDURE FindUsers(p_userID INT)
SELECT u.*,roleName,zoneName FROM UserMaster u LEFT JOIN UserRoles ON urid=roleID LEFT JOIN ZoneMaster z ON z.zoneID=u.zoneID WHERE p_userID IN(0,u_id)//
CREATE PROCEDURE AddUser(OUT p_u_id INT,p_UserName TEXT,p_Password TEXT,p_UType TEXT,p_menuID INT,p_fullName TEXT,p_roleID INT,p_zoneID INT,p_CUG TEXT,p_mobile TEXT,p_Address TEXT,p_basicSalary DEC(18,2),p_email TEXT,p_remarks TEXT,p_bDate TEXT,p_jDate TEXT,p_createdBy INT,p_docId INT,p_isActive BOOL)
BEGIN
INSERT INTO UserMaster VALUES(0,p_UserName,p_Password,p_UType,p_menuID,p_fullName,p_roleID,p_zoneID,p_CUG,p_mobile,p_Address,p_basicSalary,p_email,p_remarks,p_bDate,p_jDate,p_createdBy,p_docId,p_isActive);
SET p_u_id=LAST_INSERT_ID();
END//
-- UserName, UType and menuID stay as saved (the caller passes "", "2", 0)
CREATE PROCEDURE UpdateUser(p_UserID INT,p_UserName TEXT,p_Password TEXT,p_UType TEXT,p_menuID INT,p_fullName TEXT,p_roleID INT,p_zoneID INT,p_CUG TEXT,p_mobile TEXT,p_Address TEXT,p_basicSalary DEC(18,2),p_email TEXT,p_remarks TEXT,p_bDate TEXT,p_jDate TEXT,p_createdBy INT,p_docId INT,p_isActive BOOL)
UPDATE UserMaster SET Password=p_Password,fullName=p_fullName,roleID=p_roleID,zoneID=p_zoneID,CUG=p_CUG,mobile=p_mobile,Address=p_Address,basicSalary=p_basicSalary,email=p_email,remarks=p_remarks,bDate=p_bDate,jDate=p_jDate,createdBy=p_createdBy,docId=p_docId,isActive=p_isActive WHERE u_id=p_UserID//
CREATE PROCEDURE FindMenu(p_mid INT)
SELECT * FROM MenuMaster WHERE p_mid IN(0,mID)//
CREATE PROCEDURE DeleteUser(p_userID INT)
DELETE FROM UserMaster WHERE u_id=p_userID//
CREATE PROCEDURE USP_DEL_UserMaster(p_uId INT)
CALL DeleteUser(p_uId)//
CREATE PROCEDURE USP_INS_UPD_UserRoles(p_urid INT,p_roleName TEXT,p_createdBy INT,OUT p_RetVal INT)
BEGIN
REPLACE UserRoles VALUES(p_urid,p_roleName,p_createdBy);
SET p_RetVal=IF(p_urid>0,p_urid,LAST_INSERT_ID());
END//
-- a second save of a role's menu replaces its rights (UNIQUE(urid,mid))
CREATE PROCEDURE USP_INS_UPD_UserRoleRights(p_urrid INT,p_mid INT,p_urid INT,p_addFlag TEXT,p_editFlag TEXT,p_deleteFlag TEXT,p_viewFlag TEXT,p_createdBy INT)
REPLACE UserRoleRights VALUES(p_urrid,p_mid,p_urid,p_addFlag,p_editFlag,p_deleteFlag,p_viewFlag,p_createdBy)//
CREATE PROCEDURE USP_SEL_UserRoles()
SELECT * FROM UserRoles//
CREATE PROCEDURE USP_SEL_UserRoleRights(p_urid INT)
SELECT r.*,menuName FROM UserRoleRights r LEFT JOIN MenuMaster USING(mID) WHERE p_urid IN(0,urid)//
CREATE PROCEDURE FindSecurity(p_userID INT)
SELECT s.*,menuName FROM Security s LEFT JOIN MenuMaster USING(mID) WHERE userID=p_userID//
CREATE PROCEDURE AddSecurity(OUT p_SecurityID INT,p_mID INT,p_userID INT,p_strAdd TEXT,p_strEdit TEXT,p_strDelete TEXT,p_strView TEXT)
BEGIN
REPLACE Security VALUES(0,p_mID,p_userID,p_strAdd,p_strEdit,p_strDelete,p_strView);
SET p_SecurityID=LAST_INSERT_ID();
END//
CREATE PROCEDURE USP_DEL_UserRoles(p_urID INT)
DELETE FROM UserRoles WHERE urid=p_urID//
CREATE PROCEDURE USP_INS_UPD_UserConsignee(p_UCId INT,p_UserId INT,p_ClientId INT,p_CreatedBy INT,OUT p_RetVal INT)
BEGIN
REPLACE UserConsignee VALUES(p_UCId,p_UserId,p_ClientId,p_CreatedBy);
SET p_RetVal=IF(p_UCId>0,p_UCId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_SEL_UserConsignee(p_UCId INT,p_UserId INT)
SELECT u.*,companyName FROM UserConsignee u LEFT JOIN ClientMaster USING(clientID) WHERE p_UCId IN(0,UCId) AND p_UserId IN(0,UserId)//
CREATE PROCEDURE USP_DEL_UserConsignee(p_UCId INT)
DELETE FROM UserConsignee WHERE UCId=p_UCId//
DELIMITER ;
