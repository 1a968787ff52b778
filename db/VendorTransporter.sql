CREATE OR REPLACE TABLE VendorTransporter (VTID INT AUTO_INCREMENT PRIMARY KEY, branchId INT, TransporterName VARCHAR(50), Location VARCHAR(50), CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_INS_UPD_VendorTransporter(p_VTID INT, p_branchId INT, p_TransporterName VARCHAR(50), p_Location VARCHAR(50), p_userId INT, OUT p_retVal BIGINT)
BEGIN
  REPLACE INTO VendorTransporter VALUES (NULLIF(p_VTID, 0), p_branchId, p_TransporterName, p_Location, p_userId);
  SET p_retVal = IF(p_VTID = 0, LAST_INSERT_ID(), p_VTID);
END//
CREATE OR REPLACE PROCEDURE USP_SEL_VendorTransporter(p_vTId INT, p_branchId INT)
SELECT * FROM VendorTransporter WHERE (p_vTId = 0 OR VTID = p_vTId) AND (p_branchId = 0 OR branchId = p_branchId) ORDER BY TransporterName//
DELIMITER ;
