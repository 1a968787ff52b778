CREATE TABLE DeliveryBoyMaster (dbId INT AUTO_INCREMENT PRIMARY KEY, dbType VARCHAR(50), branchID INT, dbName VARCHAR(50), mobileNo VARCHAR(20));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_DeliveryBoyMaster(p_dbId INT, p_dbType VARCHAR(50), p_branchID INT, p_dbName VARCHAR(50), p_mobileNo VARCHAR(20), p_userID INT)
REPLACE DeliveryBoyMaster VALUES (p_dbId, p_dbType, p_branchID, p_dbName, p_mobileNo)//
CREATE PROCEDURE USP_GET_DeliveryBoyMaster(p_dbId INT, p_branchId INT)
SELECT * FROM DeliveryBoyMaster WHERE p_dbId IN (0, dbId) AND p_branchId IN (0, branchID)//
CREATE PROCEDURE USP_DEL_DeliveryBoyMaster(p_dbID INT)
DELETE FROM DeliveryBoyMaster WHERE dbId = p_dbID//
DELIMITER ;
