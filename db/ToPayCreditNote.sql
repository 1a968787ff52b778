CREATE TABLE ToPayCreditNote (CNId INT AUTO_INCREMENT PRIMARY KEY, BranchId INT, FromBranchId INT, ToBranchId INT, CNDate DATETIME, CNNo VARCHAR(50), Destination INT, FromDate DATETIME, ToDate DATETIME, TotalAmount DEC(18,2), TotalCNote INT, userID INT);
CREATE TABLE ToPayCreditNoteDetail (CNDId INT AUTO_INCREMENT PRIMARY KEY, CNId INT, CNoteNo VARCHAR(50), FullCNoteNo VARCHAR(50), BookingId INT, BookingDate DATETIME, ReceiveDate DATETIME, Consignor VARCHAR(50), Destination VARCHAR(50), Rate DEC(18,2), Amount DEC(18,2), userID INT);
DELIMITER //
CREATE PROCEDURE USP_SEL_MAX_CreditNoteNo(p_CNNo VARCHAR(50), p_BranchID INT)
SELECT IFNULL(MAX(CNNo),'') MaxCNNo FROM ToPayCreditNote WHERE BranchId=p_BranchID AND CNNo LIKE CONCAT(p_CNNo,'%')//
CREATE PROCEDURE USP_SEL_ToPayCreditNoteMaster(p_branchID INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_FromBranchId INT, p_ToBranchId INT)
SELECT * FROM ToPayCreditNote n WHERE p_branchID IN(0,n.BranchId) AND fnBillPeriod(CNDate,p_fromDate,p_toDate) AND p_FromBranchId IN(0,n.FromBranchId) AND p_ToBranchId IN(0,n.ToBranchId)//
CREATE PROCEDURE USP_INS_UPD_ToPayCreditNote(p_CNId INT, p_BranchId INT, p_FromBranchId INT, p_ToBranchId INT, p_CNDate DATETIME, p_CNNo VARCHAR(50), p_Destination INT, p_FromDate DATETIME, p_ToDate DATETIME, p_TotalAmount DEC(18,2), p_TotalCNote INT, p_userID INT, OUT p_id BIGINT)
BEGIN REPLACE INTO ToPayCreditNote VALUES(NULLIF(p_CNId,0),p_BranchId,p_FromBranchId,p_ToBranchId,p_CNDate,p_CNNo,p_Destination,p_FromDate,p_ToDate,p_TotalAmount,p_TotalCNote,p_userID); SET p_id=IF(p_CNId>0,p_CNId,LAST_INSERT_ID()); END//
CREATE PROCEDURE USP_INS_UPD_ToPayCreditNoteDetail(p_CNDId INT, p_CNId INT, p_CNoteNo VARCHAR(50), p_FullCNoteNo VARCHAR(50), p_BookingId INT, p_BookingDate DATETIME, p_ReceiveDate DATETIME, p_Consignor VARCHAR(50), p_Destination VARCHAR(50), p_Rate DEC(18,2), p_Amount DEC(18,2), p_userID INT)
REPLACE INTO ToPayCreditNoteDetail VALUES(NULLIF(p_CNDId,0),p_CNId,p_CNoteNo,p_FullCNoteNo,p_BookingId,p_BookingDate,p_ReceiveDate,p_Consignor,p_Destination,p_Rate,p_Amount,p_userID)//
CREATE PROCEDURE USP_DEL_ToPayCreditNote(p_CNId INT)
DELETE n, d FROM ToPayCreditNote n LEFT JOIN ToPayCreditNoteDetail d USING(CNId) WHERE n.CNId=p_CNId//
CREATE PROCEDURE USP_GET_ToPayCreditNoteMasterByID(p_CNId INT, p_UserId INT)
SELECT * FROM ToPayCreditNote WHERE CNId=p_CNId//
CREATE PROCEDURE USP_GET_BookingDetailsForCreditNoteByRef(p_branchId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_FromBranchId INT, p_toBranchId INT)
SELECT b.*, c.cityName, m.OGMMId, m.ogmNo FROM OGMOutwardDetails d JOIN OGMOutwardMaster m USING(OGMMId) JOIN BookingMaster b ON b.fullCNoteNo=d.fullCNoteNo LEFT JOIN CityMaster c ON c.cityID=b.destination WHERE b.toPayAmt>0 AND p_FromBranchId IN(0,b.branchId) AND p_toBranchId IN(0,m.forwardedId) AND p_branchId IN(b.branchId,m.forwardedId)
AND fnBillPeriod(m.outwardDate,p_fromDate,p_toDate) AND NOT EXISTS(SELECT 1 FROM ToPayCreditNoteDetail WHERE BookingId=b.bID)//
CREATE PROCEDURE USP_RPT_ToPayCreditNoteMaster(p_CNId INT)
SELECT d.*, n.CNNo, n.CNDate, n.TotalAmount FROM ToPayCreditNoteDetail d JOIN ToPayCreditNote n USING(CNId) WHERE CNId=p_CNId//
CREATE PROCEDURE USP_CHK_DuplicateToPayCreditNote(p_branchId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_FromBranchId INT)
SELECT * FROM ToPayCreditNote WHERE BranchId=p_branchId AND FromBranchId=p_FromBranchId AND FromDate<=p_toDate AND ToDate>=p_fromDate//
DELIMITER ;
