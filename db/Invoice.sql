CREATE TABLE InvoiceMaster (imId INT AUTO_INCREMENT PRIMARY KEY, invCagegory VARCHAR(50), branchType VARCHAR(50), billId INT, crossingType VARCHAR(50), branchId INT, billNo VARCHAR(50), billDate DATETIME, fromDate DATETIME, toDate DATETIME, grossAmt DEC(18,2), devChg DEC(18,2), devChgAmt DEC(18,2), fuelChg DEC(18,2), fuelChgAmt DEC(18,2), oda DEC(18,2), fov DEC(18,2), sGST DEC(18,2), sGSTAmt DEC(18,2), cGST DEC(18,2), cGSTAmt DEC(18,2), iGST DEC(18,2), iGSTAmt DEC(18,2), netAmt DEC(18,2), amtInWords VARCHAR(250), userID INT, isApplyIGST BOOL, isApplyGST BOOL, invStatus INT, TotalNT DEC(18,2), TotalRCM DEC(18,2), isFuelQuotApply BOOL, BillFrom VARCHAR(50), ackNo VARCHAR(50), IRN VARCHAR(100), dtAck DATETIME, signedQRCode TEXT);
CREATE TABLE InvoiceDetails (indId INT AUTO_INCREMENT PRIMARY KEY, imId INT, bookingDate DATETIME, typeId VARCHAR(50), sheetOGMNo VARCHAR(50), FullCNoteNo VARCHAR(50), CityName VARCHAR(50), NoOfPcs INT, ChWeightKgs DEC(18,2), BookingAmount DEC(18,2), ODAAmount DEC(18,2), BookingModeId VARCHAR(50), SourceBranchName VARCHAR(50), OriginBranchName VARCHAR(50), ForwardBranchName VARCHAR(50), FuelCharge DEC(18,2), OtherCharge DEC(18,2), NT DEC(18,2), RCM DEC(18,2), CalculationType VARCHAR(50), Product VARCHAR(50), Category VARCHAR(50), Rate DEC(18,2), fwdRev VARCHAR(50), ftlDescription VARCHAR(50), ftlDiscount DEC(18,2), userID INT);
DELIMITER //
CREATE FUNCTION fnBillPeriod(d DATETIME, f VARCHAR(20), t VARCHAR(20)) RETURNS BOOL
RETURN (f='' OR d>=f) AND (t='' OR d<t+INTERVAL 1 DAY)//
-- the bill party's quotation rate for the weight slab
CREATE FUNCTION fnQuoteAmt(bt VARCHAR(50), bill INT, dest INT, wt DEC(18,2), pcs INT, mode VARCHAR(50), tp VARCHAR(50), pid INT) RETURNS DEC(18,2)
RETURN (SELECT GREATEST(IF(d.rateType='KG',d.rate*GREATEST(wt,d.MinWtPerPcs*pcs),d.rate),d.MinFreight) FROM QuotationDetails d JOIN QuotationMaster m USING(qId)
WHERE m.branchType=bt AND m.billId=bill AND d.destId=IF(d.dType='CITY',dest,(SELECT stateID FROM CityMaster WHERE cityID=dest)) AND d.pId=pid AND wt BETWEEN d.startWt AND d.endWt AND mode IN('',d.modeId) AND d.typeId IN('',tp) ORDER BY d.dType LIMIT 1)//
CREATE PROCEDURE USP_INS_UPD_InvoiceMaster(p_imId INT, p_invCagegory VARCHAR(50), p_branchType VARCHAR(50), p_billId INT, p_crossingType VARCHAR(50), p_branchId INT, p_billNo VARCHAR(50), p_billDate DATETIME, p_fromDate DATETIME, p_toDate DATETIME, p_grossAmt DEC(18,2), p_devChg DEC(18,2), p_devChgAmt DEC(18,2), p_fuelChg DEC(18,2), p_fuelChgAmt DEC(18,2), p_oda DEC(18,2), p_fov DEC(18,2), p_sGST DEC(18,2), p_sGSTAmt DEC(18,2), p_cGST DEC(18,2), p_cGSTAmt DEC(18,2), p_iGST DEC(18,2), p_iGSTAmt DEC(18,2), p_netAmt DEC(18,2), p_amtInWords VARCHAR(250), p_userID INT, p_isApplyIGST BOOL, p_isApplyGST BOOL, p_invStatus INT, p_TotalNT DEC(18,2), p_TotalRCM DEC(18,2), p_isFuelQuotApply BOOL, p_BillFrom VARCHAR(50), OUT p_retId BIGINT)
BEGIN REPLACE INTO InvoiceMaster SELECT NULLIF(p_imId,0),p_invCagegory,p_branchType,p_billId,p_crossingType,p_branchId,p_billNo,p_billDate,p_fromDate,p_toDate,p_grossAmt,p_devChg,p_devChgAmt,p_fuelChg,p_fuelChgAmt,p_oda,p_fov,p_sGST,p_sGSTAmt,p_cGST,p_cGSTAmt,p_iGST,p_iGSTAmt,p_netAmt,p_amtInWords,p_userID,p_isApplyIGST,p_isApplyGST,p_invStatus,p_TotalNT,p_TotalRCM,p_isFuelQuotApply,p_BillFrom,m.ackNo,m.IRN,m.dtAck,m.signedQRCode FROM (SELECT 1)x LEFT JOIN InvoiceMaster m ON m.imId=p_imId; SET p_retId=IF(p_imId>0,p_imId,LAST_INSERT_ID()); END//
CREATE PROCEDURE USP_INS_UPD_InvoiceDetails(p_indId INT, p_imId INT, p_bookingDate DATETIME, p_typeId VARCHAR(50), p_sheetOGMNo VARCHAR(50), p_FullCNoteNo VARCHAR(50), p_CityName VARCHAR(50), p_NoOfPcs INT, p_ChWeightKgs DEC(18,2), p_BookingAmount DEC(18,2), p_ODAAmount DEC(18,2), p_BookingModeId VARCHAR(50), p_SourceBranchName VARCHAR(50), p_OriginBranchName VARCHAR(50), p_ForwardBranchName VARCHAR(50), p_FuelCharge DEC(18,2), p_OtherCharge DEC(18,2), p_NT DEC(18,2), p_RCM DEC(18,2), p_CalculationType VARCHAR(50), p_Product VARCHAR(50), p_Category VARCHAR(50), p_Rate DEC(18,2), p_fwdRev VARCHAR(50), p_ftlDescription VARCHAR(50), p_ftlDiscount DEC(18,2), p_userID INT)
REPLACE INTO InvoiceDetails VALUES(NULLIF(p_indId,0),p_imId,p_bookingDate,p_typeId,p_sheetOGMNo,p_FullCNoteNo,p_CityName,p_NoOfPcs,p_ChWeightKgs,p_BookingAmount,p_ODAAmount,p_BookingModeId,p_SourceBranchName,p_OriginBranchName,p_ForwardBranchName,p_FuelCharge,p_OtherCharge,p_NT,p_RCM,p_CalculationType,p_Product,p_Category,p_Rate,p_fwdRev,p_ftlDescription,p_ftlDiscount,p_userID)//
CREATE PROCEDURE USP_GET_InvoiceDetailsFromBranch(p_branchId INT, p_clientId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20))
SELECT b.*, c.cityName FROM BookingMaster b LEFT JOIN CityMaster c ON c.cityID=b.destination WHERE b.branchId=p_branchId AND p_clientId IN(0,b.clientId) AND fnBillPeriod(b.bookingdate,p_fromDate,p_toDate) AND NOT EXISTS(SELECT 1 FROM InvoiceDetails WHERE FullCNoteNo=b.fullCNoteNo)//
CREATE PROCEDURE USP_GET_InwardOutwardInvoice(p_branchId INT, p_billingId INT, p_crossingType VARCHAR(50), p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_typeId VARCHAR(50))
SELECT b.*, c.cityName, m.ogmNo FROM OGMOutwardDetails d JOIN OGMOutwardMaster m USING(OGMMId) JOIN BookingMaster b ON b.fullCNoteNo=d.fullCNoteNo LEFT JOIN CityMaster c ON c.cityID=b.destination WHERE IF(p_crossingType='INWARD',m.forwardedId=p_branchId AND p_billingId IN(0,b.branchId),b.branchId=p_branchId AND p_billingId IN(0,m.forwardedId))
AND fnBillPeriod(m.outwardDate,p_fromDate,p_toDate) AND p_typeId IN('','All',b.typeId) AND NOT EXISTS(SELECT 1 FROM InvoiceDetails WHERE FullCNoteNo=b.fullCNoteNo)//
CREATE PROCEDURE USP_GET_InvoiceDetailsFromBranchReverse(p_branchId INT, p_billBranchId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20))
CALL USP_GET_InwardOutwardInvoice(p_branchId, p_billBranchId, 'INWARD', p_fromDate, p_toDate, '')//
CREATE PROCEDURE USP_GET_CrossingInvoiceDetailsFromBranch(p_branchId INT, p_forBranchId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20))
CALL USP_GET_InwardOutwardInvoice(p_branchId, p_forBranchId, 'OUTWARD', p_fromDate, p_toDate, '')//
CREATE PROCEDURE USP_RPT_InwardOutwardCrossing(p_branchId INT, p_billingId INT, p_crossingType VARCHAR(50), p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_typeId VARCHAR(50))
CALL USP_GET_InwardOutwardInvoice(p_branchId, p_billingId, p_crossingType, p_fromDate, p_toDate, p_typeId)//
CREATE PROCEDURE USP_GET_OutwardCrossingInvoice(p_branchId INT, p_billingId INT, p_crossingType VARCHAR(50), p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_typeId VARCHAR(50))
SELECT b.*, c.cityName, m.manifestNo FROM LocalOutwardDetails d JOIN LocalOutwardMaster m USING(lomId) JOIN BookingMaster b ON b.fullCNoteNo=d.fullCNoteNo LEFT JOIN CityMaster c ON c.cityID=b.destination WHERE m.branchID=p_branchId AND p_billingId IN(0,m.forwardTo) AND p_crossingType IN('','All',m.outType)
AND fnBillPeriod(m.outwarddate,p_fromDate,p_toDate) AND p_typeId IN('','All',b.typeId) AND NOT EXISTS(SELECT 1 FROM InvoiceDetails WHERE FullCNoteNo=b.fullCNoteNo)//
-- invType 1: with IRN, 2: without
CREATE PROCEDURE USP_GET_InvoiceMaster(p_imId INT, p_branchId INT, p_invCategory VARCHAR(50), p_branchType VARCHAR(50), p_billingId INT, p_crossingType VARCHAR(50), p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_invType INT, p_invStatus INT, p_empID INT)
SELECT m.*, c.companyName, m.netAmt-IFNULL((SELECT SUM(recAmt+dedAmt) FROM InvoiceReceipt WHERE imid=m.imId),0) BalAmt FROM InvoiceMaster m LEFT JOIN ClientMaster c ON m.branchType='CLIENT' AND c.clientID=m.billId
WHERE p_invCategory IN('','All',m.invCagegory) AND (p_invType=0 OR (IFNULL(m.IRN,'')>'')=(p_invType=1)) AND p_imId IN(0,m.imId) AND p_branchId IN(0,m.branchId) AND p_branchType IN('','All',m.branchType) AND p_billingId IN(0,m.billId) AND p_crossingType IN('','All',m.crossingType) AND fnBillPeriod(m.billDate,p_fromDate,p_toDate) AND p_invStatus IN(0,m.invStatus) AND p_empID IN(0,c.dbid)//
CREATE PROCEDURE USP_GET_InvoicePrint(p_imId INT)
SELECT * FROM InvoiceDetails d JOIN InvoiceMaster m USING(imId) WHERE imId=p_imId//
CREATE PROCEDURE USP_SEL_BillingAPIAL(p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_billingId INT)
SELECT * FROM InvoiceDetails d JOIN InvoiceMaster m USING(imId) WHERE p_billingId IN(0,m.billId) AND fnBillPeriod(m.billDate,p_fromDate,p_toDate)//
CREATE PROCEDURE USP_GET_InvoiceSummary(p_imId INT)
SELECT typeId, COUNT(*) TotalCNote, SUM(NoOfPcs) NoOfPcs, SUM(ChWeightKgs) ChWeightKgs, SUM(BookingAmount) BookingAmount FROM InvoiceDetails WHERE imId=p_imId GROUP BY typeId//
CREATE PROCEDURE USP_DEL_Invoice(p_IMId INT)
DELETE m, d FROM InvoiceMaster m LEFT JOIN InvoiceDetails d USING(imId) WHERE m.imId=p_IMId//
CREATE PROCEDURE USP_DEL_InvoiceDetails(p_INDId INT)
DELETE FROM InvoiceDetails WHERE indId=p_INDId//
CREATE PROCEDURE USP_GET_Outward_InvoiceAmount(p_branchId INT, p_forwardToId INT, p_clientId INT, p_destId INT, p_chWeight INT, p_bookingMode VARCHAR(50), p_typeId VARCHAR(50), p_productId INT, p_crossingToId INT, p_pcs INT)
SELECT fnQuoteAmt(IF(p_clientId>0,'CLIENT','BRANCH'), IF(p_clientId>0,p_clientId,IF(p_crossingToId>0,p_crossingToId,p_forwardToId)), p_destId, p_chWeight, p_pcs, p_bookingMode, p_typeId, p_productId) Amount//
CREATE PROCEDURE USP_UPD_Booking_InvoiceAmount(p_bookingId INT, p_branchId INT, p_sbbranchid INT, p_clientId INT, p_destinationid INT, p_chWt INT, p_bookingMode VARCHAR(50), p_typeId VARCHAR(50), p_productId INT)
BEGIN UPDATE BookingMaster SET bookingtAmt=IFNULL(fnQuoteAmt(IF(p_clientId>0,'CLIENT','BRANCH'), IF(p_clientId>0,p_clientId,p_sbbranchid), p_destinationid, p_chWt, noOfPcs, p_bookingMode, p_typeId, p_productId),bookingtAmt) WHERE bID=p_bookingId;
SELECT bookingtAmt Amount FROM BookingMaster WHERE bID=p_bookingId; END//
CREATE PROCEDURE USP_SEL_MAX_InvoiceNo(p_invoiceNo VARCHAR(50), p_branchId INT)
SELECT MAX(billNo) MaxBillNo FROM InvoiceMaster WHERE branchId=p_branchId AND billNo LIKE CONCAT(p_invoiceNo,'%')//
CREATE PROCEDURE USP_CHK_DuplicateIncoice(p_branchId INT, p_branchType VARCHAR(50), p_billingId INT, p_crossingType VARCHAR(50), p_fromDate VARCHAR(20), p_toDate VARCHAR(20))
SELECT * FROM InvoiceMaster WHERE branchId=p_branchId AND branchType=p_branchType AND billId=p_billingId AND p_crossingType IN('',crossingType) AND fromDate<=p_toDate AND toDate>=p_fromDate//
CREATE PROCEDURE USP_UPD_InvoiceDetail(p_inDID INT, p_weight DEC(18,2), p_cityName VARCHAR(50), p_amount DEC(18,2), p_userId INT)
UPDATE InvoiceDetails SET ChWeightKgs=p_weight, CityName=p_cityName, BookingAmount=p_amount, userID=p_userId WHERE indId=p_inDID//
CREATE PROCEDURE USP_GET_BookingProductDetailForInvoicePrintByCNote(p_FullCNoteNo VARCHAR(50))
SELECT fullCNoteNo, contents, itemName, itemCategory, itemQty, itemWT, itemRate FROM BookingMaster WHERE fullCNoteNo=p_FullCNoteNo//
CREATE PROCEDURE USP_UPD_InvoiceIRN(p_imId INT, p_ackNo VARCHAR(50), p_IRN VARCHAR(100), p_dtAck DATETIME, p_signedQRCode TEXT, p_userId INT)
UPDATE InvoiceMaster SET ackNo=p_ackNo, IRN=p_IRN, dtAck=p_dtAck, signedQRCode=p_signedQRCode WHERE imId=p_imId//
DELIMITER ;
