CREATE TABLE ParcelInDetail (pidId INT AUTO_INCREMENT PRIMARY KEY,piddate DATETIME,pId INT,prefix TEXT,cNoteNo TEXT,fullCNoteNo TEXT,bId INT,originalBranchId INT,weightKgs INT,weightGms INT,noOfPcs INT,dId INT,iType TEXT,remarks TEXT,userID INT,ToPayAmount DEC(18,2),IsFullParcelIn BOOL);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_ParcelInDetail(p_pidId INT,p_piddate DATETIME,p_pId INT,p_prefix TEXT,p_cNoteNo TEXT,p_fullCNoteNo TEXT,p_bId INT,p_originalBranchId INT,p_weightKgs INT,p_weightGms INT,p_noOfPcs INT,p_dId INT,p_iType TEXT,p_remarks TEXT,p_userID INT,p_ToPayAmount DEC(18,2),p_IsFullParcelIn BOOL,OUT p_idOut BIGINT)
BEGIN
REPLACE INTO ParcelInDetail VALUES(IF(p_pidId>0,p_pidId,NULL),p_piddate,p_pId,p_prefix,p_cNoteNo,p_fullCNoteNo,p_bId,p_originalBranchId,p_weightKgs,p_weightGms,p_noOfPcs,p_dId,p_iType,p_remarks,p_userID,p_ToPayAmount,p_IsFullParcelIn);
SET p_idOut=IF(p_pidId>0,p_pidId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_SEL_ParcelInDetail(p_pidId INT,p_bId INT,p_originBranchId INT,p_fromDate TEXT,p_toData TEXT,p_cNoteNo TEXT)
SELECT * FROM ParcelInDetail WHERE p_pidId IN(0,pidId) AND p_bId IN(0,bId) AND p_originBranchId IN(0,originalBranchId) AND (p_fromDate='' OR DATE(piddate)>=p_fromDate) AND (p_toData='' OR DATE(piddate)<=p_toData) AND p_cNoteNo IN('',fullCNoteNo)//
CREATE PROCEDURE USP_DEL_ParcelInDetail(p_pidId INT)
DELETE FROM ParcelInDetail WHERE pidId=p_pidId//
DELIMITER ;
