CREATE OR REPLACE TABLE ItemMaster (ItemId INT AUTO_INCREMENT PRIMARY KEY, ItemName VARCHAR(50), ItemCategory VARCHAR(50), ItemWTKgs DECIMAL(18,2), clientId INT, BranchId INT, CreatedBy INT);
CREATE OR REPLACE TABLE ItemClientMaster (ICId INT AUTO_INCREMENT PRIMARY KEY, ItemId INT, ClientId INT, branchId INT, CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_SEL_ItemMaster(p_ItemId INT, p_BranchID INT)
SELECT i.*, c.companyName FROM ItemMaster i LEFT JOIN ClientMaster c ON c.clientID = i.clientId
WHERE (p_ItemId = 0 OR ItemId = p_ItemId) AND (p_BranchID = 0 OR i.BranchId = p_BranchID) ORDER BY ItemName//
CREATE OR REPLACE PROCEDURE USP_DEL_ItemMaster(p_ItemId INT)
DELETE FROM ItemMaster WHERE ItemId = p_ItemId//
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ItemMaster(p_ItemId INT, p_ItemName VARCHAR(50), p_ItemCategory VARCHAR(50), p_ItemWTKgs DECIMAL(18,2), p_clientId INT, p_BranchId INT, p_CreatedBy INT)
REPLACE INTO ItemMaster VALUES (NULLIF(p_ItemId, 0), p_ItemName, p_ItemCategory, p_ItemWTKgs, p_clientId, p_BranchId, p_CreatedBy)//
-- p_retVal: the row's id, 0 when the item is already the client's.
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ItemClientMaster(p_ICId INT, p_ItemId INT, p_ClientId INT, p_branchId INT, p_userId INT, OUT p_retVal BIGINT)
IF EXISTS (SELECT 1 FROM ItemClientMaster WHERE ItemId = p_ItemId AND ClientId = p_ClientId AND branchId = p_branchId AND ICId <> p_ICId) THEN SET p_retVal = 0;
ELSE
  REPLACE INTO ItemClientMaster VALUES (NULLIF(p_ICId, 0), p_ItemId, p_ClientId, p_branchId, p_userId);
  SET p_retVal = IF(p_ICId = 0, LAST_INSERT_ID(), p_ICId);
END IF//
CREATE OR REPLACE PROCEDURE USP_SEL_ItemClientMaster(p_ICId INT, p_BranchId INT, p_ItemId INT, p_ClientId INT)
SELECT m.*, i.ItemName, c.companyName FROM ItemClientMaster m LEFT JOIN ItemMaster i ON i.ItemId = m.ItemId LEFT JOIN ClientMaster c ON c.clientID = m.ClientId
WHERE (p_ICId = 0 OR ICId = p_ICId) AND (p_BranchId = 0 OR m.branchId = p_BranchId) AND (p_ItemId = 0 OR m.ItemId = p_ItemId) AND (p_ClientId = 0 OR m.ClientId = p_ClientId)//
CREATE OR REPLACE PROCEDURE USP_DEL_ItemClientMaster(p_ICId INT)
DELETE FROM ItemClientMaster WHERE ICId = p_ICId//
DELIMITER ;
