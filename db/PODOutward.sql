CREATE TABLE PODOutwardMaster (PODOId INT AUTO_INCREMENT PRIMARY KEY,PODNo VARCHAR(50),PODDate DATETIME,BranchId INT,ToBranchId INT,TotalCNote INT,CreatedBy INT);
CREATE TABLE PODOutwardDetails (PODODId INT AUTO_INCREMENT PRIMARY KEY,PODOId INT,CNoteNo VARCHAR(50),FullCNoteNo VARCHAR(50),BookingId INT,IsReceived BOOL,CreatedBy INT);
DELIMITER //
CREATE PROCEDURE USP_SEL_MAX_PODOutwardNo(p_prefix VARCHAR(50))
SELECT IFNULL(MAX(SUBSTR(PODNo,LENGTH(p_prefix)+1)+0),0)+1 AS MaxNo FROM PODOutwardMaster WHERE PODNo LIKE CONCAT(p_prefix,'%')//
CREATE PROCEDURE USP_GET_PODOutwardMaster(p_PODOId INT,p_UserId INT)
SELECT * FROM PODOutwardMaster WHERE p_PODOId IN (0,PODOId) AND p_UserId IN (0,CreatedBy)//
CREATE PROCEDURE USP_INS_UPD_PODOutwardMaster(p_PODOId INT,p_PODNo VARCHAR(50),p_PODDate DATETIME,p_BranchId INT,p_ToBranchId INT,p_TotalCNote INT,p_userID INT,
OUT p_outReturnID BIGINT)
BEGIN
REPLACE INTO PODOutwardMaster VALUES (NULLIF(p_PODOId,0),p_PODNo,p_PODDate,p_BranchId,p_ToBranchId,p_TotalCNote,p_userID);
SET p_outReturnID=IF(p_PODOId>0,p_PODOId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_PODOutwardDetails(p_PODODId INT,p_PODOId INT,p_CNoteNo VARCHAR(50),p_FullCNoteNo VARCHAR(50),p_BookingId INT,p_IsReceived BOOL,p_userID INT)
REPLACE INTO PODOutwardDetails VALUES (NULLIF(p_PODODId,0),p_PODOId,p_CNoteNo,p_FullCNoteNo,p_BookingId,p_IsReceived,p_userID)//
CREATE PROCEDURE USP_UPD_PODOutwardDetailsIsReceived(p_PODOId INT,p_IsReceived BOOL,p_userID INT)
UPDATE PODOutwardDetails SET IsReceived=p_IsReceived WHERE PODOId=p_PODOId//
CREATE PROCEDURE USP_DEL_PODOutwardDetails(p_PODODId INT)
DELETE FROM PODOutwardDetails WHERE PODODId=p_PODODId//
CREATE PROCEDURE USP_DEL_PODOutward(p_PODOId INT)
DELETE m,d FROM PODOutwardMaster m LEFT JOIN PODOutwardDetails d USING(PODOId) WHERE m.PODOId=p_PODOId//
CREATE PROCEDURE USP_CHK_PODOutward(p_fullCNote VARCHAR(50),p_PODODId INT)
SELECT * FROM PODOutwardDetails WHERE FullCNoteNo=p_fullCNote AND PODODId<>p_PODODId//
CREATE PROCEDURE USP_SEL_PODOutwardMaster(p_branchID INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_ToBranchId INT)
SELECT * FROM PODOutwardMaster WHERE p_branchID IN (0,BranchId) AND (p_fromDate='' OR PODDate>=p_fromDate) AND (p_toDate='' OR PODDate<p_toDate+INTERVAL 1 DAY)
AND p_ToBranchId IN (0,ToBranchId)//
CREATE PROCEDURE USP_SEL_PODOutwardIsReceiveByDate(p_podOId INT,p_branchID INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_ToBranchId INT)
SELECT * FROM PODOutwardMaster JOIN PODOutwardDetails USING(PODOId) WHERE p_podOId IN (0,PODOId) AND p_branchID IN (0,BranchId)
AND (p_fromDate='' OR PODDate>=p_fromDate) AND (p_toDate='' OR PODDate<p_toDate+INTERVAL 1 DAY) AND p_ToBranchId IN (0,ToBranchId)//
CREATE PROCEDURE USP_RPT_PODOutwardMaster(p_ogmOutwardMid INT)
SELECT * FROM PODOutwardMaster JOIN PODOutwardDetails USING(PODOId) WHERE PODOId=p_ogmOutwardMid//
-- RecStatus: Received when all its consignments are.
CREATE PROCEDURE USP_SEL_PODReceiveMaster(p_branchId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_fromBrachId INT)
SELECT m.*,IF(MIN(IFNULL(d.IsReceived,0)),'Received','Pending') AS RecStatus FROM PODOutwardMaster m LEFT JOIN PODOutwardDetails d USING(PODOId)
WHERE p_branchId IN (0,ToBranchId) AND (p_fromDate='' OR PODDate>=p_fromDate) AND (p_toDate='' OR PODDate<p_toDate+INTERVAL 1 DAY) AND p_fromBrachId IN (0,BranchId)
GROUP BY PODOId//
CREATE PROCEDURE USP_SEL_PODOutwardByCNote(p_cNoteNo VARCHAR(50))
SELECT * FROM PODOutwardMaster JOIN PODOutwardDetails USING(PODOId) WHERE FullCNoteNo=p_cNoteNo//
DELIMITER ;
