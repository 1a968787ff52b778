CREATE TABLE ClientTAT (ClTatId INT AUTO_INCREMENT PRIMARY KEY, BranchId INT, ClientId INT, CityId INT, TatType VARCHAR(50), TatDays INT, TatHours INT, UNIQUE (BranchId, ClientId, CityId, TatType));
DELIMITER //
CREATE PROCEDURE USP_SEL_ClientTAT(p_ClTatId INT, p_BranchID INT)
SELECT t.*, companyName FROM ClientTAT t LEFT JOIN ClientMaster c ON c.clientID = t.ClientId WHERE p_ClTatId IN (0, ClTatId) AND p_BranchID IN (0, t.BranchId)//
CREATE PROCEDURE USP_DEL_ClientTAT(p_ClTatId INT)
DELETE FROM ClientTAT WHERE ClTatId = p_ClTatId//
CREATE PROCEDURE USP_INS_UPD_ClientTAT(p_ClTatId INT, p_BranchId INT, p_ClientId INT, p_CityId INT, p_TatType VARCHAR(50), p_TatDays INT, p_TatHours INT, p_CreatedBy INT, OUT p_sp BIGINT)
IF EXISTS (SELECT 1 FROM ClientTAT WHERE BranchId = p_BranchId AND ClientId = p_ClientId AND CityId = p_CityId AND TatType = p_TatType AND ClTatId <> p_ClTatId) THEN SET p_sp = 0;
ELSE
  REPLACE ClientTAT VALUES (p_ClTatId, p_BranchId, p_ClientId, p_CityId, p_TatType, p_TatDays, p_TatHours);
  SET p_sp = IF(p_ClTatId = 0, LAST_INSERT_ID(), p_ClTatId);
END IF//
CREATE PROCEDURE USP_SEL_ClientTATSummary(p_BranchID INT, p_ClientId INT)
SELECT BranchId, ClientId, COUNT(*) AS TotalCity FROM ClientTAT WHERE p_BranchID IN (0, BranchId) AND p_ClientId IN (0, ClientId) GROUP BY BranchId, ClientId//
CREATE PROCEDURE USP_DEL_All_ClientTAT(p_BranchID INT, p_ClientId INT)
DELETE FROM ClientTAT WHERE BranchId = p_BranchID AND ClientId = p_ClientId//
-- Copies a row (p_ClTatId: the source) to p_ClientId, replacing its time for that city and type.
CREATE PROCEDURE USP_INS_UPD_ClientTATSaveAs(p_ClTatId INT, p_BranchId INT, p_ClientId INT, p_CityId INT, p_TatType VARCHAR(50), p_TatDays INT, p_TatHours INT, p_CreatedBy INT)
REPLACE ClientTAT VALUES (NULL, p_BranchId, p_ClientId, p_CityId, p_TatType, p_TatDays, p_TatHours)//
DELIMITER ;
