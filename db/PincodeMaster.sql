CREATE TABLE PincodeMaster (id INT AUTO_INCREMENT PRIMARY KEY, pinCode VARCHAR(10), branchId INT, altBranchId INT);
CREATE TABLE PincodeProducts (ppId INT AUTO_INCREMENT PRIMARY KEY, pinId INT, productId INT, CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_PincodeMaster(p_id INT, p_pinCode VARCHAR(10), p_branchId INT)
IF p_id > 0 THEN UPDATE PincodeMaster SET pinCode = p_pinCode, branchId = p_branchId WHERE id = p_id;
ELSE INSERT INTO PincodeMaster (pinCode, branchId) VALUES (p_pinCode, p_branchId); END IF//
CREATE PROCEDURE USP_GET_PincodeMaster(p_id INT, p_branchId INT)
SELECT p.*, branchName FROM PincodeMaster p LEFT JOIN BranchMaster ON bID = branchId WHERE p_id IN (0, id) AND p_branchId IN (0, branchId)//
CREATE PROCEDURE USP_GET_BranchPincode(p_branchId INT)
SELECT * FROM PincodeMaster WHERE p_branchId IN (branchId, altBranchId)//
CREATE PROCEDURE USP_DEL_Pincode(p_id INT)
DELETE FROM PincodeMaster WHERE id = p_id//
CREATE PROCEDURE USP_GET_LatestPincode()
SELECT * FROM PincodeMaster ORDER BY id DESC LIMIT 10//
CREATE PROCEDURE USP_INS_UPD_PincodeProducts(p_ppId INT, p_pinId INT, p_productId INT, p_userId INT)
REPLACE INTO PincodeProducts VALUES (IF(p_ppId>0,p_ppId,NULL), p_pinId, p_productId, p_userId)//
CREATE PROCEDURE USP_GET_PincodeProducts(p_pinId INT)
SELECT pp.*, productName FROM PincodeProducts pp LEFT JOIN ProductMaster ON pID = productId WHERE pinId = p_pinId//
CREATE PROCEDURE USP_DEL_PincodeProducts(p_pinId INT, p_productId INT)
DELETE FROM PincodeProducts WHERE pinId = p_pinId AND productId = p_productId//
CREATE PROCEDURE USP_UPD_PincodeAltBranch(p_pid INT, p_altBranchId INT)
UPDATE PincodeMaster SET altBranchId = p_altBranchId WHERE id = p_pid//
CREATE PROCEDURE USP_CHK_Pincode(p_id INT, p_pincode VARCHAR(10))
SELECT p.*, branchName FROM PincodeMaster p LEFT JOIN BranchMaster ON bID = branchId WHERE p.pinCode = p_pincode AND id <> p_id//
DELIMITER ;
