CREATE TABLE VendorTransporter (VTID INT AUTO_INCREMENT PRIMARY KEY, branchId INT, TransporterName VARCHAR(50), Location VARCHAR(50));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_VendorTransporter(p_VTID INT, p_branchId INT, p_TransporterName VARCHAR(50), p_Location VARCHAR(50), p_userId INT, OUT p_retVal BIGINT)
BEGIN
  REPLACE VendorTransporter VALUES (p_VTID, p_branchId, p_TransporterName, p_Location);
  SET p_retVal = IF(p_VTID = 0, LAST_INSERT_ID(), p_VTID);
END//
CREATE PROCEDURE USP_SEL_VendorTransporter(p_vTId INT, p_branchId INT)
SELECT * FROM VendorTransporter WHERE p_vTId IN (0, VTID) AND p_branchId IN (0, branchId)//
DELIMITER ;
