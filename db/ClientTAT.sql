CREATE OR REPLACE TABLE ClientTAT (ClTatId INT AUTO_INCREMENT PRIMARY KEY, BranchId INT, ClientId INT, CityId INT, TatType VARCHAR(50), TatDays INT, TatHours INT, CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_SEL_ClientTAT(p_ClTatId INT, p_BranchID INT)
SELECT t.*, c.companyName, m.cityName FROM ClientTAT t LEFT JOIN ClientMaster c ON c.clientID = t.ClientId LEFT JOIN CityMaster m ON m.cityID = t.CityId
WHERE (p_ClTatId = 0 OR ClTatId = p_ClTatId) AND (p_BranchID = 0 OR t.BranchId = p_BranchID)//
CREATE OR REPLACE PROCEDURE USP_DEL_ClientTAT(p_ClTatId INT)
DELETE FROM ClientTAT WHERE ClTatId = p_ClTatId//
-- p_sp: the row's id, 0 when the client already has a time for that city and type.
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ClientTAT(p_ClTatId INT, p_BranchId INT, p_ClientId INT, p_CityId INT, p_TatType VARCHAR(50), p_TatDays INT, p_TatHours INT, p_CreatedBy INT, OUT p_sp BIGINT)
IF EXISTS (SELECT 1 FROM ClientTAT WHERE BranchId = p_BranchId AND ClientId = p_ClientId AND CityId = p_CityId AND TatType = p_TatType AND ClTatId <> p_ClTatId) THEN SET p_sp = 0;
ELSE
  REPLACE INTO ClientTAT VALUES (NULLIF(p_ClTatId, 0), p_BranchId, p_ClientId, p_CityId, p_TatType, p_TatDays, p_TatHours, p_CreatedBy);
  SET p_sp = IF(p_ClTatId = 0, LAST_INSERT_ID(), p_ClTatId);
END IF//
CREATE OR REPLACE PROCEDURE USP_SEL_ClientTATSummary(p_BranchID INT, p_ClientId INT)
SELECT t.BranchId, t.ClientId, c.companyName, COUNT(*) AS TotalCity FROM ClientTAT t LEFT JOIN ClientMaster c ON c.clientID = t.ClientId
WHERE (p_BranchID = 0 OR t.BranchId = p_BranchID) AND (p_ClientId = 0 OR t.ClientId = p_ClientId) GROUP BY t.BranchId, t.ClientId, c.companyName//
CREATE OR REPLACE PROCEDURE USP_DEL_All_ClientTAT(p_BranchID INT, p_ClientId INT)
DELETE FROM ClientTAT WHERE BranchId = p_BranchID AND ClientId = p_ClientId//
-- Copies a row (p_ClTatId is the source's) to p_ClientId, replacing its time for that city and type.
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ClientTATSaveAs(p_ClTatId INT, p_BranchId INT, p_ClientId INT, p_CityId INT, p_TatType VARCHAR(50), p_TatDays INT, p_TatHours INT, p_CreatedBy INT)
BEGIN
  DELETE FROM ClientTAT WHERE BranchId = p_BranchId AND ClientId = p_ClientId AND CityId = p_CityId AND TatType = p_TatType;
  INSERT INTO ClientTAT VALUES (NULL, p_BranchId, p_ClientId, p_CityId, p_TatType, p_TatDays, p_TatHours, p_CreatedBy);
END//
DELIMITER ;
