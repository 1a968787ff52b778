CREATE TABLE ItemMaster (ItemId INT AUTO_INCREMENT PRIMARY KEY, ItemName VARCHAR(50), ItemCategory VARCHAR(50), ItemWTKgs DECIMAL(18,2), clientId INT, BranchId INT);
CREATE TABLE ItemClientMaster (ICId INT AUTO_INCREMENT PRIMARY KEY, ItemId INT, ClientId INT, branchId INT);
DELIMITER //
CREATE PROCEDURE USP_SEL_ItemMaster(p_ItemId INT, p_BranchID INT)
SELECT * FROM ItemMaster WHERE p_ItemId IN (0, ItemId) AND p_BranchID IN (0, BranchId)//
CREATE PROCEDURE USP_DEL_ItemMaster(p_ItemId INT)
DELETE FROM ItemMaster WHERE ItemId = p_ItemId//
CREATE PROCEDURE USP_INS_UPD_ItemMaster(p_ItemId INT, p_ItemName VARCHAR(50), p_ItemCategory VARCHAR(50), p_ItemWTKgs DECIMAL(18,2), p_clientId INT, p_BranchId INT, p_CreatedBy INT)
REPLACE ItemMaster VALUES (p_ItemId, p_ItemName, p_ItemCategory, p_ItemWTKgs, p_clientId, p_BranchId)//
CREATE PROCEDURE USP_INS_UPD_ItemClientMaster(p_ICId INT, p_ItemId INT, p_ClientId INT, p_branchId INT, p_userId INT, OUT p_retVal BIGINT)
IF EXISTS (SELECT 1 FROM ItemClientMaster WHERE ItemId = p_ItemId AND ClientId = p_ClientId AND branchId = p_branchId AND ICId <> p_ICId) THEN SET p_retVal = 0;
ELSE
  REPLACE ItemClientMaster VALUES (p_ICId, p_ItemId, p_ClientId, p_branchId);
  SET p_retVal = IF(p_ICId = 0, LAST_INSERT_ID(), p_ICId);
END IF//
CREATE PROCEDURE USP_SEL_ItemClientMaster(p_ICId INT, p_BranchId INT, p_ItemId INT, p_ClientId INT)
SELECT * FROM ItemClientMaster WHERE p_ICId IN (0, ICId) AND p_BranchId IN (0, branchId) AND p_ItemId IN (0, ItemId) AND p_ClientId IN (0, ClientId)//
CREATE PROCEDURE USP_DEL_ItemClientMaster(p_ICId INT)
DELETE FROM ItemClientMaster WHERE ICId = p_ICId//
DELIMITER ;
