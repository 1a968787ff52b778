CREATE TABLE TATMaster (tatId INT AUTO_INCREMENT PRIMARY KEY, tatType VARCHAR(20), clientID INT, fromCityId INT, toCityId INT, pId INT, tatHours INT, CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_TATMaster(p_tatId INT, p_tatType VARCHAR(20), p_clientID INT, p_fromCityId INT, p_toCityId INT, p_pId INT, p_tatHours INT, p_userID INT)
REPLACE INTO TATMaster VALUES (IF(p_tatId > 0, p_tatId, NULL), p_tatType, p_clientID, p_fromCityId, p_toCityId, p_pId, p_tatHours, p_userID)//
CREATE PROCEDURE USP_GET_TATMaster(p_tatId INT)
SELECT * FROM TATMaster WHERE p_tatId IN (0, tatId)//
CREATE PROCEDURE USP_DEL_TATMaster(p_tatID INT)
DELETE FROM TATMaster WHERE tatId = p_tatID//
DELIMITER ;
