CREATE OR REPLACE TABLE CoLoader (clid INT AUTO_INCREMENT PRIMARY KEY, branchId INT, coLoaderName VARCHAR(50), coType VARCHAR(50), CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_INS_UPD_CoLoader(p_clid INT, p_branchId INT, p_coLoaderName VARCHAR(50), p_coType VARCHAR(50), p_userId INT)
REPLACE INTO CoLoader VALUES (NULLIF(p_clid, 0), p_branchId, p_coLoaderName, p_coType, p_userId)//
CREATE OR REPLACE PROCEDURE USP_SEL_CoLoader(p_clId INT)
SELECT * FROM CoLoader WHERE p_clId = 0 OR clid = p_clId ORDER BY coLoaderName//
DELIMITER ;
