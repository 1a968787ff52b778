CREATE TABLE RTOMaster (rtomId INT AUTO_INCREMENT PRIMARY KEY,branchID INT,outType VARCHAR(20),manifestNo VARCHAR(50),refNo VARCHAR(50),forwardTo INT,
deliveryBoyName VARCHAR(100),outwarddate DATETIME,TotalWeightKgs INT,totalWeightGms INT,totalNoOfPcs INT,remarks VARCHAR(250),isPrint BOOL,CreatedBy INT,IsConfirm BOOL);
CREATE TABLE RTODetails (rtodId INT AUTO_INCREMENT PRIMARY KEY,rtomId INT,pId INT,prefix VARCHAR(10),fullCNoteNo VARCHAR(50),awbNo VARCHAR(50),masterCNoteNo VARCHAR(50),
weightKgs INT,weightGms INT,noOfPcs INT,remarks VARCHAR(250),isReceived BOOL,CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_RTOMaster(p_rtomId INT,p_branchID INT,p_outType VARCHAR(20),p_manifestNo VARCHAR(50),p_refNo VARCHAR(50),p_forwardTo INT,
p_deliveryBoyName VARCHAR(100),p_outwarddate DATETIME,p_TotalWeightKgs INT,p_totalWeightGms INT,p_totalNoOfPcs INT,p_remarks VARCHAR(250),p_isPrint BOOL,p_userID INT,OUT p_id BIGINT)
BEGIN
REPLACE INTO RTOMaster SELECT NULLIF(p_rtomId,0),p_branchID,p_outType,p_manifestNo,p_refNo,p_forwardTo,p_deliveryBoyName,p_outwarddate,p_TotalWeightKgs,p_totalWeightGms,
p_totalNoOfPcs,p_remarks,p_isPrint,p_userID,IFNULL(MAX(IsConfirm),0)
FROM RTOMaster WHERE rtomId=p_rtomId;
SET p_id=IF(p_rtomId>0,p_rtomId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_RTODetails(p_rtodId INT,p_rtomId INT,p_pId INT,p_prefix VARCHAR(10),p_fullCNoteNo VARCHAR(50),p_awbNo VARCHAR(50),p_masterCNoteNo VARCHAR(50),
p_weightKgs INT,p_weightGms INT,p_noOfPcs INT,p_remarks VARCHAR(250),p_isReceived BOOL,p_userID INT,p_userID2 INT)
REPLACE INTO RTODetails VALUES (NULLIF(p_rtodId,0),p_rtomId,p_pId,p_prefix,p_fullCNoteNo,p_awbNo,p_masterCNoteNo,p_weightKgs,p_weightGms,p_noOfPcs,p_remarks,p_isReceived,p_userID)//
CREATE PROCEDURE USP_GET_RTOMaster(p_RTOMId INT,p_userId INT,p_isConfirm BOOL)
SELECT * FROM RTOMaster WHERE p_RTOMId IN (0,rtomId) AND p_userId IN (0,CreatedBy) AND IsConfirm=p_isConfirm//
CREATE PROCEDURE USP_DEL_RTO(p_rtomId INT)
DELETE m,d FROM RTOMaster m LEFT JOIN RTODetails d USING(rtomId) WHERE m.rtomId=p_rtomId//
CREATE PROCEDURE USP_DEL_RTODetail(p_rtoDId INT)
DELETE FROM RTODetails WHERE rtodId=p_rtoDId//
CREATE PROCEDURE USP_SEL_MAX_RTONo(p_prefix VARCHAR(50))
SELECT IFNULL(MAX(SUBSTR(manifestNo,LENGTH(p_prefix)+1)+0),0)+1 AS MaxNo FROM RTOMaster WHERE manifestNo LIKE CONCAT(p_prefix,'%')//
CREATE PROCEDURE USP_SEL_RTOMaster(p_branchID INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_forwardedTo INT,p_agentName VARCHAR(100),p_outwardType VARCHAR(20))
SELECT * FROM RTOMaster WHERE p_branchID IN (0,branchID) AND (p_fromDate='' OR outwarddate>=p_fromDate) AND (p_toDate='' OR outwarddate<p_toDate+INTERVAL 1 DAY)
AND p_forwardedTo IN (0,forwardTo) AND p_agentName IN ('','All',deliveryBoyName) AND p_outwardType IN ('','All',outType)//
CREATE PROCEDURE USP_UPD_RTOConfirm(p_rtomId INT,p_isConfirm BOOL)
UPDATE RTOMaster SET IsConfirm=p_isConfirm WHERE rtomId=p_rtomId//
CREATE PROCEDURE USP_RPT_RTOPrint(p_rtoMID BIGINT)
SELECT * FROM RTOMaster JOIN RTODetails USING(rtomId) WHERE rtomId=p_rtoMID//
DELIMITER ;
