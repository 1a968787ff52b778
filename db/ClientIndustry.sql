CREATE OR REPLACE TABLE ClientIndustry (CIId INT AUTO_INCREMENT PRIMARY KEY, Industry VARCHAR(50), CreatedBy INT);
DELIMITER //
-- p_sp: the row's id, 0 when the industry name is taken.
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ClientIndustry(p_CIId INT, p_Industry VARCHAR(50), p_userID INT, OUT p_sp BIGINT)
IF EXISTS (SELECT 1 FROM ClientIndustry WHERE Industry = p_Industry AND CIId <> p_CIId) THEN SET p_sp = 0;
ELSE
  REPLACE INTO ClientIndustry VALUES (NULLIF(p_CIId, 0), p_Industry, p_userID);
  SET p_sp = IF(p_CIId = 0, LAST_INSERT_ID(), p_CIId);
END IF//
CREATE OR REPLACE PROCEDURE USP_SEL_ClientIndustry(p_CIId INT)
SELECT * FROM ClientIndustry WHERE p_CIId = 0 OR CIId = p_CIId ORDER BY Industry//
CREATE OR REPLACE PROCEDURE USP_DEL_ClientIndustry(p_CIId INT)
DELETE FROM ClientIndustry WHERE CIId = p_CIId//
DELIMITER ;
