CREATE TABLE LocalInwardMaster(limId INT AUTO_INCREMENT PRIMARY KEY,inwardType VARCHAR(50),inwardNo VARCHAR(50),inwarddate DATETIME,receivedBy INT,receivedFromId INT,
TotalWeightKgs INT,totalWeightGms INT,totalNoOfPcs INT,remarks VARCHAR(200),CreatedBy INT,isOutBase BOOL,TotalToPayAmount DECIMAL(18,2),isConfirm BOOL);
CREATE TABLE LocalInwardDetails(lidId INT AUTO_INCREMENT PRIMARY KEY,limId INT,pId INT,prefix VARCHAR(50),fullCNoteNo VARCHAR(50),awbNo VARCHAR(50),masterCNoteNo VARCHAR(50),
weightKgs INT,weightGms INT,noOfPcs INT,destinationId INT,remarks VARCHAR(200),CreatedBy INT,recFromBarnchId INT,ToPayAmount DECIMAL(18,2));
CREATE TABLE OGMInwardMaster(OGMIMId INT AUTO_INCREMENT PRIMARY KEY,ogmINo VARCHAR(50),ogmIDate DATETIME,receivedBy INT,remarks VARCHAR(200),CreatedBy INT,isConfirm BOOL);
CREATE TABLE OGMInwardDetails(OGMIDId INT AUTO_INCREMENT PRIMARY KEY,OGMIMId INT,pId INT,prefix VARCHAR(50),fullCNoteNo VARCHAR(50),cNoteNo VARCHAR(50),
weightKgs INT,weightGms INT,noOfPcs INT,destinationCityId INT,remarks VARCHAR(200),isFullInward BOOL,CreatedBy INT);
CREATE VIEW OGMInwardRow AS SELECT d.*,m.ogmINo,m.ogmIDate,m.receivedBy FROM OGMInwardDetails d JOIN OGMInwardMaster m USING(OGMIMId);
DELIMITER //
-- REPLACE ... SELECT keeps isConfirm
CREATE PROCEDURE USP_INS_UPD_LocalInwardMaster(p_limId INT,p_inwardType VARCHAR(50),p_inwardNo VARCHAR(50),p_inwarddate DATETIME,p_receivedBy INT,p_receivedFromId INT,
p_TotalWeightKgs INT,p_totalWeightGms INT,p_totalNoOfPcs INT,p_remarks VARCHAR(200),p_userID INT,p_isOutBase BOOL,p_TotalToPayAmount DECIMAL(18,2),OUT p_retId BIGINT)
BEGIN
REPLACE INTO LocalInwardMaster SELECT NULLIF(p_limId,0),p_inwardType,p_inwardNo,p_inwarddate,p_receivedBy,p_receivedFromId,p_TotalWeightKgs,p_totalWeightGms,p_totalNoOfPcs,
p_remarks,p_userID,p_isOutBase,p_TotalToPayAmount,IFNULL(MAX(isConfirm),0) FROM LocalInwardMaster WHERE limId=p_limId;
SET p_retId=IF(p_limId>0,p_limId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_LocalInwardDetails(p_lidId INT,p_limId INT,p_pId INT,p_prefix VARCHAR(50),p_fullCNoteNo VARCHAR(50),p_awbNo VARCHAR(50),p_masterCNoteNo VARCHAR(50),
p_weightKgs INT,p_weightGms INT,p_noOfPcs INT,p_destinationId INT,p_remarks VARCHAR(200),p_userID INT,p_recFromBarnchId INT,p_ToPayAmount DECIMAL(18,2))
REPLACE INTO LocalInwardDetails VALUES(NULLIF(p_lidId,0),p_limId,p_pId,p_prefix,p_fullCNoteNo,p_awbNo,p_masterCNoteNo,p_weightKgs,p_weightGms,p_noOfPcs,p_destinationId,
p_remarks,p_userID,p_recFromBarnchId,p_ToPayAmount)//
CREATE PROCEDURE USP_GET_LocalInwardMaster(p_LIMId INT,p_receivedBy INT,p_isConfirm BOOL)
SELECT * FROM LocalInwardMaster WHERE(p_LIMId=0 OR limId=p_LIMId) AND(p_receivedBy=0 OR receivedBy=p_receivedBy) AND isConfirm=p_isConfirm//
CREATE PROCEDURE USP_SEL_LocalInwardMaster(p_branchID INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_fromBranchId INT,p_inwardType VARCHAR(50))
SELECT * FROM LocalInwardMaster WHERE(p_branchID=0 OR receivedBy=p_branchID) AND(p_fromDate='' OR inwarddate>=p_fromDate) AND(p_toDate='' OR DATE(inwarddate)<=p_toDate)
AND(p_fromBranchId=0 OR receivedFromId=p_fromBranchId) AND(p_inwardType IN('','All') OR inwardType=p_inwardType)//
CREATE PROCEDURE USP_SEL_MAX_LocalInwardNo(p_prefix VARCHAR(50))
SELECT MAX(SUBSTRING(inwardNo,LENGTH(p_prefix)+1)+0) maxNo FROM LocalInwardMaster WHERE inwardNo LIKE CONCAT(p_prefix,'%')//
CREATE PROCEDURE USP_UPD_LocalInwardIsConfirm(p_limId INT,p_isConfirm BOOL)
UPDATE LocalInwardMaster SET isConfirm=p_isConfirm WHERE limId=p_limId//
CREATE PROCEDURE USP_UPD_LocalOutwardDetails(p_lodId INT,p_cNoteNo VARCHAR(50),p_isReceived BOOL,p_receivedBy INT)
UPDATE LocalOutwardDetails SET isReceived=p_isReceived,receivedBy=p_receivedBy WHERE lodId=p_lodId OR(p_lodId=0 AND fullCNoteNo=p_cNoteNo)//
CREATE PROCEDURE USP_DEL_LocalInwardDetails(p_lidid INT)
DELETE FROM LocalInwardDetails WHERE lidId=p_lidid//
CREATE PROCEDURE USP_DEL_LocalInward(p_limId INT)
DELETE m,d FROM LocalInwardMaster m LEFT JOIN LocalInwardDetails d USING(limId) WHERE m.limId=p_limId//
CREATE PROCEDURE USP_INS_UPD_OGMInwardMaster(p_OGMIMId INT,p_ogmINo VARCHAR(50),p_ogmIDate DATETIME,p_receivedBy INT,p_remarks VARCHAR(200),p_userID INT,OUT p_retId BIGINT)
BEGIN
REPLACE INTO OGMInwardMaster SELECT NULLIF(p_OGMIMId,0),p_ogmINo,p_ogmIDate,p_receivedBy,p_remarks,p_userID,IFNULL(MAX(isConfirm),0) FROM OGMInwardMaster WHERE OGMIMId=p_OGMIMId;
SET p_retId=IF(p_OGMIMId>0,p_OGMIMId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_OGMInwardDetails(p_OGMIDId INT,p_OGMIMId INT,p_pId INT,p_prefix VARCHAR(50),p_fullCNoteNo VARCHAR(50),p_cNoteNo VARCHAR(50),
p_weightKgs INT,p_weightGms INT,p_noOfPcs INT,p_destinationCityId INT,p_remarks VARCHAR(200),p_isFullInward BOOL,p_userID INT)
REPLACE INTO OGMInwardDetails VALUES(NULLIF(p_OGMIDId,0),p_OGMIMId,p_pId,p_prefix,p_fullCNoteNo,p_cNoteNo,p_weightKgs,p_weightGms,p_noOfPcs,p_destinationCityId,
p_remarks,p_isFullInward,p_userID)//
CREATE PROCEDURE USP_GET_OGMInwardMaster(p_OGMInwardMId INT,p_branchId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_ogmInwardNo VARCHAR(50))
CALL USP_GET_OGMInwardMasterSumm(p_OGMInwardMId,p_branchId,p_fromDate,p_toDate,p_ogmInwardNo)//
CREATE PROCEDURE USP_GET_OGMInwardMasterSumm(p_OGMInwardMId INT,p_branchId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_ogmInwardNo VARCHAR(50))
SELECT m.*,COUNT(d.OGMIDId) totalCNote,SUM(d.noOfPcs) totalPcs FROM OGMInwardMaster m LEFT JOIN OGMInwardDetails d USING(OGMIMId)
WHERE(p_OGMInwardMId=0 OR OGMIMId=p_OGMInwardMId) AND(p_branchId=0 OR receivedBy=p_branchId)
AND(p_fromDate='' OR ogmIDate>=p_fromDate) AND(p_toDate='' OR DATE(ogmIDate)<=p_toDate) AND(p_ogmInwardNo='' OR ogmINo=p_ogmInwardNo) GROUP BY OGMIMId//
CREATE PROCEDURE USP_UPD_OGMInwardIsConfirm(p_ogmId INT,p_isConfirm BOOL)
UPDATE OGMInwardMaster SET isConfirm=p_isConfirm WHERE OGMIMId=p_ogmId//
CREATE PROCEDURE USP_UPD_OGMOutwardDetails(p_OGMODId INT,p_cNoteNo VARCHAR(50),p_isReceived BOOL,p_receivedBy INT)
UPDATE OGMOutwardDetails SET isReceived=p_isReceived,receivedBy=p_receivedBy WHERE OGMDId=p_OGMODId OR(p_OGMODId=0 AND p_cNoteNo IN(cNoteNo,fullCNoteNo))//
CREATE PROCEDURE USP_SEL_PND_OGMInwardByOGMOutNo(p_ogmNo VARCHAR(50),p_cnoteno VARCHAR(50),p_forwardedto INT,p_outwardType VARCHAR(50),p_isReceived BOOL)
SELECT d.*,m.ogmNo,m.outwardDate FROM OGMOutwardDetails d JOIN OGMOutwardMaster m USING(OGMMId) WHERE(p_ogmNo='' OR ogmNo=p_ogmNo)
AND(p_cnoteno='' OR p_cnoteno IN(cNoteNo,fullCNoteNo)) AND(p_forwardedto=0 OR forwardedId=p_forwardedto)
AND(p_outwardType IN('','All') OR outTypeId=p_outwardType) AND isReceived=p_isReceived//
CREATE PROCEDURE USP_SEL_PND_OGMInwardByPCNoteNo(p_cNoteNo VARCHAR(50),p_isReceived BOOL)
SELECT d.*,m.ogmNo,m.outwardDate FROM OGMOutwardDetails d JOIN OGMOutwardMaster m USING(OGMMId) WHERE(p_cNoteNo IN(cNoteNo,fullCNoteNo)
OR OGMDId IN(SELECT ogmoutwardDID FROM OGMOutwardPcsDetails WHERE pcNote=p_cNoteNo)) AND isReceived=p_isReceived//
CREATE PROCEDURE USP_GET_OGMInwardDetails(p_ogmInwardMID INT,p_ogmInwardDID INT)
SELECT * FROM OGMInwardRow WHERE(p_ogmInwardMID=0 OR OGMIMId=p_ogmInwardMID) AND(p_ogmInwardDID=0 OR OGMIDId=p_ogmInwardDID)//
CREATE PROCEDURE USP_GET_OGMInwardDetailsByOGMNo(p_ogmNO VARCHAR(50))
SELECT r.* FROM OGMInwardRow r JOIN OGMOutwardDetails d ON d.cNoteNo=r.cNoteNo JOIN OGMOutwardMaster m USING(OGMMId) WHERE m.ogmNo=p_ogmNO//
CREATE PROCEDURE USP_RPT_OGMInwardPrint(p_ogmInwardMid INT)
SELECT * FROM OGMInwardRow WHERE OGMIMId=p_ogmInwardMid//
CREATE PROCEDURE USP_SEL_OGMInwardDetailsByCNoteNo(p_cNoteNo VARCHAR(50),p_branchId INT)
SELECT * FROM OGMInwardRow WHERE p_cNoteNo IN(cNoteNo,fullCNoteNo) AND(p_branchId=0 OR receivedBy=p_branchId)//
CREATE PROCEDURE USP_DEL_OGMInwardDetails(p_ogmInwardDID INT)
DELETE FROM OGMInwardDetails WHERE OGMIDId=p_ogmInwardDID//
CREATE PROCEDURE USP_DEL_OGMInward(p_ogmInwatdId INT)
DELETE m,d FROM OGMInwardMaster m LEFT JOIN OGMInwardDetails d USING(OGMIMId) WHERE m.OGMIMId=p_ogmInwatdId//
CREATE PROCEDURE USP_SEL_AllotectBranch(p_cNoteNo VARCHAR(50),p_onlyMainBranch VARCHAR(10))
SELECT a.branchId,b.branchName FROM CNoteAlloteBranch a JOIN BranchMaster b ON b.bID=a.branchId WHERE p_cNoteNo LIKE CONCAT(a.prefix,'%')
AND SUBSTRING(p_cNoteNo,LENGTH(a.prefix)+1)+0 BETWEEN a.startNo AND a.endNo AND(p_onlyMainBranch<>'Y' OR IFNULL(b.sbID,0)=0)//
CREATE PROCEDURE USP_CHK_OGMInward(p_bId INT,p_cNoteNo VARCHAR(50))
SELECT * FROM OGMInwardRow WHERE receivedBy=p_bId AND p_cNoteNo IN(cNoteNo,fullCNoteNo)//
-- the c-note when the branch has not taken it in
CREATE PROCEDURE USP_CHK_Inward_For_OFD(p_bid INT,p_cNoteNo VARCHAR(50))
SELECT p_cNoteNo AS cNoteNo FROM DUAL WHERE NOT EXISTS(SELECT 1 FROM OGMInwardRow WHERE receivedBy=p_bid AND p_cNoteNo IN(cNoteNo,fullCNoteNo))
AND NOT EXISTS(SELECT 1 FROM LocalInwardDetails JOIN LocalInwardMaster USING(limId) WHERE receivedBy=p_bid AND fullCNoteNo=p_cNoteNo)//
DELIMITER ;
