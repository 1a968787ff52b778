CREATE OR REPLACE TABLE DeliveryBoyMaster (dbId INT AUTO_INCREMENT PRIMARY KEY, dbType VARCHAR(50), branchID INT, dbName VARCHAR(50), mobileNo VARCHAR(20), CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_INS_UPD_DeliveryBoyMaster(p_dbId INT, p_dbType VARCHAR(50), p_branchID INT, p_dbName VARCHAR(50), p_mobileNo VARCHAR(20), p_userID INT)
REPLACE INTO DeliveryBoyMaster VALUES (NULLIF(p_dbId, 0), p_dbType, p_branchID, p_dbName, p_mobileNo, p_userID)//
CREATE OR REPLACE PROCEDURE USP_GET_DeliveryBoyMaster(p_dbId INT, p_branchId INT)
SELECT * FROM DeliveryBoyMaster WHERE (p_dbId = 0 OR dbId = p_dbId) AND (p_branchId = 0 OR branchID = p_branchId) ORDER BY dbName//
CREATE OR REPLACE PROCEDURE USP_DEL_DeliveryBoyMaster(p_dbID INT)
DELETE FROM DeliveryBoyMaster WHERE dbId = p_dbID//
DELIMITER ;
