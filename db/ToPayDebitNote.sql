CREATE TABLE ToPayDebitNote (DBNoteId INT AUTO_INCREMENT PRIMARY KEY, BranchId INT, FromBranchId INT, ToBranchId INT, DBNoteDate DATETIME, DBNoteNo VARCHAR(50), FromDate DATETIME, ToDate DATETIME, TotalAmount DEC(18,2), TotalCNote INT, userID INT);
CREATE TABLE ToPayDebitNoteDetails (DBNoteDId INT AUTO_INCREMENT PRIMARY KEY, DBNoteId INT, CNoteNo VARCHAR(50), FullCNoteNo VARCHAR(50), BookingId INT, OGMOMID INT, BookingDate DATETIME, ReceiveDate DATETIME, Consignor VARCHAR(50), Destination VARCHAR(50), Rate DEC(18,2), Amount DEC(18,2), Origin VARCHAR(50), forwardedBy VARCHAR(50), weight DEC(18,2), NoOfPcs INT, docType VARCHAR(50), userID INT);
DELIMITER //
CREATE PROCEDURE USP_SEL_MAX_DebitNoteNo(p_DBNoteNo VARCHAR(50), p_BranchID INT)
SELECT IFNULL(MAX(DBNoteNo),'') MaxDBNoteNo FROM ToPayDebitNote WHERE BranchId=p_BranchID AND DBNoteNo LIKE CONCAT(p_DBNoteNo,'%')//
CREATE PROCEDURE USP_SEL_ToPayDebitNoteMaster(p_branchID INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_FromBranchId INT, p_ToBranchId INT, p_StType INT)
SELECT * FROM ToPayDebitNote n WHERE p_branchID IN(0,IF(p_StType=2,n.ToBranchId,n.BranchId)) AND fnBillPeriod(DBNoteDate,p_fromDate,p_toDate) AND p_FromBranchId IN(0,n.FromBranchId) AND p_ToBranchId IN(0,n.ToBranchId)//
CREATE PROCEDURE USP_INS_UPD_ToPayDebitNote(p_DBNoteId INT, p_BranchId INT, p_FromBranchId INT, p_ToBranchId INT, p_DBNoteDate DATETIME, p_DBNoteNo VARCHAR(50), p_FromDate DATETIME, p_ToDate DATETIME, p_TotalAmount DEC(18,2), p_TotalCNote INT, p_userID INT, OUT p_id BIGINT)
BEGIN REPLACE INTO ToPayDebitNote VALUES(NULLIF(p_DBNoteId,0),p_BranchId,p_FromBranchId,p_ToBranchId,p_DBNoteDate,p_DBNoteNo,p_FromDate,p_ToDate,p_TotalAmount,p_TotalCNote,p_userID); SET p_id=IF(p_DBNoteId>0,p_DBNoteId,LAST_INSERT_ID()); END//
CREATE PROCEDURE USP_INS_UPD_ToPayDebitNoteDetails(p_DBNoteDId INT, p_DBNoteId INT, p_CNoteNo VARCHAR(50), p_FullCNoteNo VARCHAR(50), p_BookingId INT, p_OGMOMID INT, p_BookingDate DATETIME, p_ReceiveDate DATETIME, p_Consignor VARCHAR(50), p_Destination VARCHAR(50), p_Rate DEC(18,2), p_Amount DEC(18,2), p_Origin VARCHAR(50), p_forwardedBy VARCHAR(50), p_weight DEC(18,2), p_NoOfPcs INT, p_docType VARCHAR(50), p_userID INT)
REPLACE INTO ToPayDebitNoteDetails VALUES(NULLIF(p_DBNoteDId,0),p_DBNoteId,p_CNoteNo,p_FullCNoteNo,p_BookingId,p_OGMOMID,p_BookingDate,p_ReceiveDate,p_Consignor,p_Destination,p_Rate,p_Amount,p_Origin,p_forwardedBy,p_weight,p_NoOfPcs,p_docType,p_userID)//
CREATE PROCEDURE USP_DEL_ToPayDebitNote(p_DBNoteId INT)
DELETE n, d FROM ToPayDebitNote n LEFT JOIN ToPayDebitNoteDetails d USING(DBNoteId) WHERE n.DBNoteId=p_DBNoteId//
CREATE PROCEDURE USP_GET_ToPayDebitNoteMasterByID(p_DBNoteId INT, p_UserId INT)
SELECT * FROM ToPayDebitNote WHERE DBNoteId=p_DBNoteId//
CREATE PROCEDURE USP_GET_BookingDetailsForDebitNoteByRef(p_branchId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_FromBranchId INT, p_toBranchId INT)
SELECT b.*, c.cityName, m.OGMMId, m.ogmNo FROM OGMOutwardDetails d JOIN OGMOutwardMaster m USING(OGMMId) JOIN BookingMaster b ON b.fullCNoteNo=d.fullCNoteNo LEFT JOIN CityMaster c ON c.cityID=b.destination WHERE b.toPayAmt>0 AND p_FromBranchId IN(0,b.branchId) AND p_toBranchId IN(0,m.forwardedId) AND p_branchId IN(b.branchId,m.forwardedId)
AND fnBillPeriod(m.outwardDate,p_fromDate,p_toDate) AND NOT EXISTS(SELECT 1 FROM ToPayDebitNoteDetails WHERE BookingId=b.bID)//
CREATE PROCEDURE USP_RPT_ToPayDebitNoteMaster(p_DBNoteId INT)
SELECT d.*, n.DBNoteNo, n.DBNoteDate, n.TotalAmount FROM ToPayDebitNoteDetails d JOIN ToPayDebitNote n USING(DBNoteId) WHERE DBNoteId=p_DBNoteId//
CREATE PROCEDURE USP_CHK_DuplicateToPayDebitNote(p_branchId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_ToBranchId INT)
SELECT * FROM ToPayDebitNote WHERE BranchId=p_branchId AND ToBranchId=p_ToBranchId AND FromDate<=p_toDate AND ToDate>=p_fromDate//
DELIMITER ;
