CREATE TABLE CoLoader (clid INT AUTO_INCREMENT PRIMARY KEY, branchId INT, coLoaderName VARCHAR(50), coType VARCHAR(50));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_CoLoader(p_clid INT, p_branchId INT, p_coLoaderName VARCHAR(50), p_coType VARCHAR(50), p_userId INT)
REPLACE CoLoader VALUES (p_clid, p_branchId, p_coLoaderName, p_coType)//
CREATE PROCEDURE USP_SEL_CoLoader(p_clId INT)
SELECT * FROM CoLoader WHERE p_clId IN (0, clid)//
DELIMITER ;
