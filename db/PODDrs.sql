CREATE TABLE PODDrsMaster (PODDrsId INT AUTO_INCREMENT PRIMARY KEY,branchId INT,DrsDate DATETIME,DrsNo VARCHAR(50),DBId INT,ClientId INT,
TotalWt DECIMAL(18,2),TotalPcs INT,TotalToPayAmt DECIMAL(18,2),TotalCNote INT,CreatedBy INT);
CREATE TABLE PODDrsDetail (PODDrsDid INT AUTO_INCREMENT PRIMARY KEY,PODDrsId INT,srNo INT,CNoteNo VARCHAR(50),FullCNoteNo VARCHAR(50),BookingId INT,CreatedBy INT);
CREATE TABLE PODDownloadRequest (DRId INT AUTO_INCREMENT PRIMARY KEY,PODDownloadFile VARCHAR(250),TotalRec INT,CreatedBy INT,CurrRec INT DEFAULT 0,Status INT DEFAULT 0);
DELIMITER //
CREATE PROCEDURE USP_SEL_PODDrsMaster(p_branchId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_EomployeeID INT)
SELECT * FROM PODDrsMaster WHERE p_branchId IN (0,branchId) AND (p_fromDate='' OR DrsDate>=p_fromDate) AND (p_toDate='' OR DrsDate<p_toDate+INTERVAL 1 DAY)
AND p_EomployeeID IN (0,DBId)//
CREATE PROCEDURE USP_DEL_PODDrsDetail(p_PODDrsDid INT)
DELETE FROM PODDrsDetail WHERE PODDrsDid=p_PODDrsDid//
CREATE PROCEDURE USP_DEL_PODDrs(p_PODDrsId INT)
DELETE m,d FROM PODDrsMaster m LEFT JOIN PODDrsDetail d USING(PODDrsId) WHERE m.PODDrsId=p_PODDrsId//
CREATE PROCEDURE USP_SEL_MAX_PODDrsNo(p_prefix VARCHAR(50))
SELECT IFNULL(MAX(SUBSTR(DrsNo,LENGTH(p_prefix)+1)+0),0)+1 AS MaxNo FROM PODDrsMaster WHERE DrsNo LIKE CONCAT(p_prefix,'%')//
CREATE PROCEDURE USP_GET_PODDrs(p_PODDrsId INT,p_UserId INT)
SELECT * FROM PODDrsMaster WHERE p_PODDrsId IN (0,PODDrsId) AND p_UserId IN (0,CreatedBy)//
CREATE PROCEDURE USP_INS_UPD_PODDrsMaster(p_PODDrsId INT,p_branchId INT,p_DrsDate DATETIME,p_DrsNo VARCHAR(50),p_DBId INT,p_ClientId INT,p_TotalWt DECIMAL(18,2),
p_TotalPcs INT,p_TotalToPayAmt DECIMAL(18,2),p_TotalCNote INT,p_userID INT,OUT p_outReturnID BIGINT)
BEGIN
REPLACE INTO PODDrsMaster VALUES (NULLIF(p_PODDrsId,0),p_branchId,p_DrsDate,p_DrsNo,p_DBId,p_ClientId,p_TotalWt,p_TotalPcs,p_TotalToPayAmt,p_TotalCNote,p_userID);
SET p_outReturnID=IF(p_PODDrsId>0,p_PODDrsId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_PODDrsDetail(p_PODDrsDid INT,p_PODDrsId INT,p_srNo INT,p_CNoteNo VARCHAR(50),p_FullCNoteNo VARCHAR(50),p_BookingId INT,p_userID INT)
REPLACE INTO PODDrsDetail VALUES (NULLIF(p_PODDrsDid,0),p_PODDrsId,p_srNo,p_CNoteNo,p_FullCNoteNo,p_BookingId,p_userID)//
CREATE PROCEDURE USP_GET_BookingByClientID(p_ClientID INT,p_branchId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20))
SELECT * FROM BookingMaster WHERE clientId=p_ClientID AND p_branchId IN (0,branchId) AND (p_fromDate='' OR bookingdate>=p_fromDate)
AND (p_toDate='' OR bookingdate<p_toDate+INTERVAL 1 DAY)//
CREATE PROCEDURE USP_RPT_PODDrs(p_PODDrsId INT)
SELECT * FROM PODDrsMaster JOIN PODDrsDetail USING(PODDrsId) WHERE PODDrsId=p_PODDrsId//
CREATE PROCEDURE USP_SEL_PODDrsByCNoteNo(p_CNoteNO VARCHAR(50))
SELECT * FROM PODDrsMaster JOIN PODDrsDetail USING(PODDrsId) WHERE FullCNoteNo=p_CNoteNO//
CREATE PROCEDURE USP_SEL_POD_Download(p_ClientId INT,p_FromDate VARCHAR(20),p_ToDate VARCHAR(20))
SELECT * FROM BookingMaster b JOIN PODFile f ON f.cNoteNo=fullCNoteNo WHERE clientId=p_ClientId
AND (p_FromDate='' OR bookingdate>=p_FromDate) AND (p_ToDate='' OR bookingdate<p_ToDate+INTERVAL 1 DAY)//
CREATE PROCEDURE USP_INS_UPD_PODDownloadRequest(p_PODDownloadFile VARCHAR(250),p_TotalRec INT,p_UserId INT,OUT p_outRetVal BIGINT)
BEGIN
INSERT INTO PODDownloadRequest (PODDownloadFile,TotalRec,CreatedBy) VALUES (p_PODDownloadFile,p_TotalRec,p_UserId);
SET p_outRetVal=LAST_INSERT_ID();
END//
CREATE PROCEDURE USP_UPD_PODDownloadCurRec(p_DRId INT,p_CurrRec INT,p_Status INT,p_UserId INT)
UPDATE PODDownloadRequest SET CurrRec=p_CurrRec,Status=p_Status WHERE DRId=p_DRId//
CREATE PROCEDURE USP_SEL_POD_DownloadRequest(p_DRId INT)
SELECT * FROM PODDownloadRequest WHERE p_DRId IN (0,DRId)//
DELIMITER ;
