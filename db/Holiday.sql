CREATE TABLE Holiday (hlid INT AUTO_INCREMENT PRIMARY KEY, hDate DATE, branchId INT, remarks VARCHAR(100), CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_Holiday(p_hDate VARCHAR(20), p_hlid INT, p_branchId INT, p_remarks VARCHAR(100), p_userId INT)
REPLACE INTO Holiday VALUES (IF(p_hlid > 0, p_hlid, NULL), p_hDate, p_branchId, p_remarks, p_userId)//
CREATE PROCEDURE USP_GET_HolidayMaster(p_hlId INT, p_branchId INT)
SELECT * FROM Holiday WHERE p_hlId IN (0, hlid) AND p_branchId IN (0, branchId) ORDER BY hDate//
CREATE PROCEDURE USP_DEL_HolidayMaster(p_hlId INT)
DELETE FROM Holiday WHERE hlid = p_hlId//
DELIMITER ;
