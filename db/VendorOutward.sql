CREATE TABLE VendorOutwardMaster (VOMId BIGINT AUTO_INCREMENT PRIMARY KEY,branchId INT,VTId INT,outType TEXT,VendorTranNam TEXT,TLocation TEXT,VONo TEXT,outwardDate DATETIME,remarks TEXT,userID INT,IsConfirm BOOL DEFAULT 0);
CREATE TABLE VendorOutwardDetail (VODId BIGINT AUTO_INCREMENT PRIMARY KEY,VOMId BIGINT,productId INT,prefix TEXT,FullCNoteNo TEXT,CNoteNo TEXT,BuiltyNo TEXT,WeightKgs DEC(18,2),Pcs INT,remarks TEXT,UserId INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_VendorOutwardMaster(p_VOMId BIGINT,p_branchId INT,p_VTId INT,p_outType TEXT,p_VendorTranNam TEXT,p_TLocation TEXT,p_VONo TEXT,p_outwardDate DATETIME,p_remarks TEXT,p_userID INT,OUT p_result BIGINT)
BEGIN
REPLACE INTO VendorOutwardMaster VALUES (NULLIF(p_VOMId,0),p_branchId,p_VTId,p_outType,p_VendorTranNam,p_TLocation,p_VONo,p_outwardDate,p_remarks,p_userID,0);
SET p_result=IF(p_VOMId>0,p_VOMId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_VendorOutwardDetail(p_VODId BIGINT,p_VOMId BIGINT,p_productId INT,p_prefix TEXT,p_FullCNoteNo TEXT,p_CNoteNo TEXT,p_BuiltyNo TEXT,p_WeightKgs DEC(18,2),p_Pcs INT,p_remarks TEXT,p_UserId INT)
REPLACE INTO VendorOutwardDetail VALUES (NULLIF(p_VODId,0),p_VOMId,p_productId,p_prefix,p_FullCNoteNo,p_CNoteNo,p_BuiltyNo,p_WeightKgs,p_Pcs,p_remarks,p_UserId)//
CREATE PROCEDURE USP_SEL_VendorOutwardMaster(p_VOMId INT,p_UserId INT,p_IsConfirm INT,p_FromDate TEXT,p_ToDate TEXT,p_BranchId INT,p_VONo TEXT)
SELECT * FROM VendorOutwardMaster WHERE (p_VOMId=0 OR VOMId=p_VOMId) AND (p_UserId=0 OR userID=p_UserId) AND (p_IsConfirm < 0 OR IsConfirm=p_IsConfirm)
AND (p_FromDate='' OR outwardDate>=p_FromDate) AND (p_ToDate='' OR DATE(outwardDate)<=p_ToDate) AND (p_BranchId=0 OR branchId=p_BranchId) AND (p_VONo='' OR VONo=p_VONo)//
CREATE PROCEDURE USP_GET_VendorOutwardDetail(p_VOMId BIGINT,p_VODId BIGINT)
SELECT * FROM VendorOutwardDetail WHERE (p_VOMId=0 OR VOMId=p_VOMId) AND (p_VODId=0 OR VODId=p_VODId)//
CREATE PROCEDURE USP_SEL_Max_VONo(p_VONo TEXT,p_branchID INT)
SELECT VONo FROM VendorOutwardMaster WHERE VONo LIKE CONCAT(p_VONo,'%') AND (p_branchID=0 OR branchId=p_branchID) ORDER BY VOMId DESC LIMIT 1//
CREATE PROCEDURE USP_DEL_VendorOutwardDetail(p_VODId BIGINT)
DELETE FROM VendorOutwardDetail WHERE VODId=p_VODId//
CREATE PROCEDURE USP_DEL_VendorOutwardMaster(p_VOMId BIGINT)
DELETE m,d FROM VendorOutwardMaster m LEFT JOIN VendorOutwardDetail d USING (VOMId) WHERE VOMId=p_VOMId//
DELIMITER ;
