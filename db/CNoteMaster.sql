CREATE TABLE CNoteIncoming (cNoteId INT AUTO_INCREMENT PRIMARY KEY,productId INT,cNoteDate DATETIME,prefix VARCHAR(20),startNo BIGINT,endNo BIGINT,qty DEC(18,2),status BOOL,
remarks VARCHAR(100),blockedBy INT,userID INT);
CREATE TABLE CNoteAlloteBranch (cNoteBId INT AUTO_INCREMENT PRIMARY KEY,branchId INT,toPrintId INT,clientId INT,productId INT,cNoteBDate DATETIME,prefix VARCHAR(20),startNo BIGINT,
endNo BIGINT,qty DEC(18,2),billingDone INT,expiredDays INT,status BOOL,remarks VARCHAR(100),userID INT,isReceived BOOL,receivedBy INT);
CREATE TABLE CNoteAlloteRegion (cNoteRId INT AUTO_INCREMENT PRIMARY KEY,regionId INT,productId INT,cNoteRDate DATETIME,prefix VARCHAR(20),startNo BIGINT,endNo BIGINT,
qty DEC(18,2),status BOOL,userID INT,isReceived BOOL,receivedBy INT);
CREATE TABLE CNoteAlloteParty (cNotePId INT AUTO_INCREMENT PRIMARY KEY,branchId INT,productId INT,clientId INT,dbId INT,alloteType VARCHAR(20),cNotePDate DATETIME,
employeeName VARCHAR(50),prefix VARCHAR(20),startNo BIGINT,endNo BIGINT,qty DEC(18,2),paymentMode VARCHAR(20),amount DEC(18,2),receiveDate DATETIME,receiveAmount DEC(18,2),
remarks VARCHAR(100),isDocCNote BOOL,ExpiryDate DATETIME,userID INT);
CREATE TABLE CNoteBlockSeries (cnBlockId INT AUTO_INCREMENT PRIMARY KEY,cNBlockDate DATETIME,branchId INT,productId INT,prefix VARCHAR(20),startNo BIGINT,endNo BIGINT,
qty DEC(18,2),remarks VARCHAR(100),userID INT);
DELIMITER //
CREATE FUNCTION CNoteDateIn(d DATETIME,f VARCHAR(20),t VARCHAR(20)) RETURNS BOOL RETURN (f='' OR DATE(d)>=f) AND (t='' OR DATE(d)<=t)//
CREATE PROCEDURE USP_INS_UPD_CNoteIncoming(p_cNoteId INT,p_productId INT,p_cNoteDate DATETIME,p_prefix TEXT,p_startNo BIGINT,p_endNo BIGINT,p_qty DEC(18,2),
p_status BOOL,p_remarks TEXT,p_blockedBy INT,p_userID INT)
REPLACE CNoteIncoming VALUES (p_cNoteId,p_productId,p_cNoteDate,p_prefix,p_startNo,p_endNo,p_qty,p_status,p_remarks,p_blockedBy,p_userID)//
CREATE PROCEDURE USP_GET_CNoteIncoming(p_cNoteId INT,p_productId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_startNo TEXT,p_endNo TEXT)
SELECT * FROM CNoteIncoming WHERE p_cNoteId IN(0,cNoteId) AND p_productId IN(0,productId) AND CNoteDateIn(cNoteDate,p_fromDate,p_toDate)
AND (p_startNo='' OR endNo>=p_startNo) AND (p_endNo='' OR startNo<=p_endNo)//
CREATE PROCEDURE USP_DEL_CNoteIncoming(p_cNoteID INT)
DELETE FROM CNoteIncoming WHERE cNoteId=p_cNoteID//
CREATE PROCEDURE USP_CHK_CNote_Incoming(p_prefix TEXT,p_startNo BIGINT,p_endNo BIGINT)
SELECT * FROM CNoteIncoming WHERE prefix=p_prefix AND startNo<=p_endNo AND endNo>=p_startNo//
CREATE PROCEDURE USP_INS_UPD_CNoteAlloteBranch(p_cNoteBId INT,p_branchId INT,p_toPrintId INT,p_clientId INT,p_productId INT,p_cNoteBDate DATETIME,p_prefix TEXT,
p_startNo BIGINT,p_endNo BIGINT,p_qty DEC(18,2),p_billingDone INT,p_expiredDays INT,p_status BOOL,p_remarks TEXT,p_userID INT)
REPLACE CNoteAlloteBranch SELECT p_cNoteBId,p_branchId,p_toPrintId,p_clientId,p_productId,p_cNoteBDate,p_prefix,p_startNo,p_endNo,p_qty,p_billingDone,p_expiredDays,
p_status,p_remarks,p_userID,IFNULL(MAX(isReceived),0),MAX(receivedBy) FROM CNoteAlloteBranch WHERE cNoteBId=p_cNoteBId//
CREATE PROCEDURE USP_GET_CNoteAlloteBranch(p_cNoteBId INT,p_branchId INT,p_productId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_startNo TEXT,p_endNo TEXT)
SELECT * FROM CNoteAlloteBranch WHERE p_cNoteBId IN(0,cNoteBId) AND p_branchId IN(0,branchId) AND p_productId IN(0,productId)
AND CNoteDateIn(cNoteBDate,p_fromDate,p_toDate) AND (p_startNo='' OR endNo>=p_startNo) AND (p_endNo='' OR startNo<=p_endNo)//
CREATE PROCEDURE USP_UPD_CNoteBranchRemarks(p_cnoteBId INT,p_remarks TEXT,p_status BOOL)
UPDATE CNoteAlloteBranch SET remarks=p_remarks,status=p_status WHERE cNoteBId=p_cnoteBId//
CREATE PROCEDURE USP_DEL_CNoteAlloteBranch(p_cNoteBId INT)
DELETE FROM CNoteAlloteBranch WHERE cNoteBId=p_cNoteBId//
CREATE PROCEDURE USP_CHK_CNote_AlloteBranch(p_prefix TEXT,p_startNo BIGINT,p_endNo BIGINT)
SELECT * FROM CNoteAlloteBranch WHERE prefix=p_prefix AND startNo<=p_endNo AND endNo>=p_startNo//
CREATE PROCEDURE USP_GET_BranchCNote(p_branchId INT)
SELECT * FROM CNoteAlloteBranch WHERE NOT isReceived AND branchId=p_branchId//
CREATE PROCEDURE USP_UPD_CNoteBranchReceived(p_cnoteBId INT,p_isReceived BOOL,p_receivedBy INT)
UPDATE CNoteAlloteBranch SET isReceived=p_isReceived,receivedBy=p_receivedBy WHERE cNoteBId=p_cnoteBId//
CREATE PROCEDURE USP_GET_BranchCNoteReceivedList(p_cNotebId INT,p_branchId INT,p_pId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_billing INT)
SELECT * FROM CNoteAlloteBranch WHERE isReceived AND p_cNotebId IN(0,cNoteBId) AND p_branchId IN(0,branchId) AND p_pId IN(0,productId)
AND CNoteDateIn(cNoteBDate,p_fromDate,p_toDate) AND p_billing IN(0,billingDone)//
CREATE PROCEDURE USP_INS_UPD_CNoteAlloteRegion(p_cNoteRId INT,p_regionId INT,p_productId INT,p_cNoteRDate DATETIME,p_prefix TEXT,p_startNo BIGINT,p_endNo BIGINT,
p_qty DEC(18,2),p_status BOOL,p_userID INT)
REPLACE CNoteAlloteRegion SELECT p_cNoteRId,p_regionId,p_productId,p_cNoteRDate,p_prefix,p_startNo,p_endNo,p_qty,p_status,p_userID,IFNULL(MAX(isReceived),0),MAX(receivedBy)
FROM CNoteAlloteRegion WHERE cNoteRId=p_cNoteRId//
CREATE PROCEDURE USP_GET_CNoteAlloteRegion(p_cNoteRId INT,p_regionId INT,p_productId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_startNo TEXT,p_endNo TEXT)
SELECT * FROM CNoteAlloteRegion WHERE p_cNoteRId IN(0,cNoteRId) AND p_regionId IN(0,regionId) AND p_productId IN(0,productId)
AND CNoteDateIn(cNoteRDate,p_fromDate,p_toDate) AND (p_startNo='' OR endNo>=p_startNo) AND (p_endNo='' OR startNo<=p_endNo)//
CREATE PROCEDURE USP_DEL_CNoteAlloteRegion(p_cNoteRID INT)
DELETE FROM CNoteAlloteRegion WHERE cNoteRId=p_cNoteRID//
CREATE PROCEDURE USP_CHK_CNote_AlloteRegion(p_prefix TEXT,p_startNo BIGINT,p_endNo BIGINT)
SELECT * FROM CNoteAlloteRegion WHERE prefix=p_prefix AND startNo<=p_endNo AND endNo>=p_startNo//
CREATE PROCEDURE USP_GET_RegionCNote(p_regionId INT)
SELECT * FROM CNoteAlloteRegion WHERE NOT isReceived AND regionId=p_regionId//
CREATE PROCEDURE USP_GET_ZoneCNote(p_zoneId INT)
SELECT c.* FROM CNoteAlloteRegion c JOIN RegionOfficeMaster ON rID=regionId WHERE NOT isReceived AND zID=p_zoneId//
CREATE PROCEDURE USP_UPD_CNoteRegionReceived(p_cnoteRId INT,p_isReceived BOOL,p_receivedBy INT)
UPDATE CNoteAlloteRegion SET isReceived=p_isReceived,receivedBy=p_receivedBy WHERE cNoteRId=p_cnoteRId//
CREATE PROCEDURE USP_GET_RegionCNoteReceivedList(p_cNoteRId INT,p_regionId INT,p_zoneId INT,p_pId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20))
SELECT c.* FROM CNoteAlloteRegion c LEFT JOIN RegionOfficeMaster ON rID=regionId WHERE isReceived AND p_cNoteRId IN(0,cNoteRId) AND p_regionId IN(0,regionId)
AND p_zoneId IN(0,zID) AND p_pId IN(0,productId) AND CNoteDateIn(cNoteRDate,p_fromDate,p_toDate)//
CREATE PROCEDURE USP_GET_ZoneCNoteReceivedList(p_zoneId INT,p_cNoteRId INT,p_regionId INT,p_pId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20))
CALL USP_GET_RegionCNoteReceivedList(p_cNoteRId,p_regionId,p_zoneId,p_pId,p_fromDate,p_toDate)//
CREATE PROCEDURE USP_INS_UPD_CNoteAlloteParty(p_cNotePId INT,p_branchId INT,p_productId INT,p_clientId INT,p_dbId INT,p_alloteType TEXT,p_cNotePDate DATETIME,
p_employeeName TEXT,p_prefix TEXT,p_startNo BIGINT,p_endNo BIGINT,p_qty DEC(18,2),p_paymentMode TEXT,p_amount DEC(18,2),p_receiveDate DATETIME,
p_receiveAmount DEC(18,2),p_remarks TEXT,p_isDocCNote BOOL,p_ExpiryDate DATETIME,p_userID INT)
REPLACE CNoteAlloteParty VALUES (p_cNotePId,p_branchId,p_productId,p_clientId,p_dbId,p_alloteType,p_cNotePDate,p_employeeName,p_prefix,p_startNo,p_endNo,p_qty,
p_paymentMode,p_amount,p_receiveDate,p_receiveAmount,p_remarks,p_isDocCNote,p_ExpiryDate,p_userID)//
CREATE PROCEDURE USP_GET_CNoteAlloteParty(p_cNotePId INT,p_branchId INT,p_clientId INT,p_productId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_from TEXT,p_to TEXT)
SELECT * FROM CNoteAlloteParty WHERE p_cNotePId IN(0,cNotePId) AND p_branchId IN(0,branchId) AND p_clientId IN(0,clientId) AND p_productId IN(0,productId)
AND CNoteDateIn(cNotePDate,p_fromDate,p_toDate) AND (p_from='' OR endNo>=p_from) AND (p_to='' OR startNo<=p_to)//
CREATE PROCEDURE USP_CHK_CNote_AlloteParty(p_prefix TEXT,p_startNo BIGINT,p_endNo BIGINT)
SELECT * FROM CNoteAlloteParty WHERE prefix=p_prefix AND startNo<=p_endNo AND endNo>=p_startNo//
CREATE PROCEDURE USP_DEL_CNoteAlloteParty(p_cNotePId INT)
DELETE FROM CNoteAlloteParty WHERE cNotePId=p_cNotePId//
CREATE PROCEDURE USP_INS_UPD_CNoteBlockSeries(p_cnBlockId INT,p_cNBlockDate DATETIME,p_branchId INT,p_productId INT,p_prefix TEXT,p_startNo BIGINT,p_endNo BIGINT,
p_qty DEC(18,2),p_remarks TEXT,p_userID INT)
REPLACE CNoteBlockSeries VALUES (p_cnBlockId,p_cNBlockDate,p_branchId,p_productId,p_prefix,p_startNo,p_endNo,p_qty,p_remarks,p_userID)//
CREATE PROCEDURE USP_GET_CNoteBlockSeries(p_cNBlockId INT,p_branchId INT,p_productId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_startNo TEXT,p_endNo TEXT)
SELECT * FROM CNoteBlockSeries WHERE p_cNBlockId IN(0,cnBlockId) AND p_branchId IN(0,branchId) AND p_productId IN(0,productId)
AND CNoteDateIn(cNBlockDate,p_fromDate,p_toDate) AND (p_startNo='' OR endNo>=p_startNo) AND (p_endNo='' OR startNo<=p_endNo)//
CREATE PROCEDURE USP_DEL_cNoteBlockSeries(p_CNBlockId INT)
DELETE FROM CNoteBlockSeries WHERE cnBlockId=p_CNBlockId//
CREATE PROCEDURE USP_CHK_CNote_Block(p_prefix TEXT,p_from BIGINT,p_to BIGINT)
SELECT * FROM CNoteBlockSeries WHERE prefix=p_prefix AND startNo<=p_to AND endNo>=p_from//
CREATE PROCEDURE USP_CHK_Validate_Allotment(p_prefix TEXT,p_from BIGINT,p_to BIGINT)
SELECT * FROM CNoteAlloteBranch WHERE prefix=p_prefix AND startNo<=p_from AND endNo>=p_to//
CREATE PROCEDURE USP_SEL_UsedCNote(p_fromCN BIGINT,p_toCN BIGINT)
SELECT * FROM BookingMaster WHERE cNoteNo BETWEEN p_fromCN AND p_toCN//
DELIMITER ;
