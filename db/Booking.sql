CREATE TABLE BookingMaster (bID INT AUTO_INCREMENT PRIMARY KEY,btID TEXT,bookingdate DATETIME,pID INT,prefix TEXT,fullCNoteNo TEXT,cNoteNo TEXT,clientId INT,branchId INT,bmId TEXT,typeId TEXT,payModeId TEXT,billReceive TEXT,pouchNo TEXT,consinorName TEXT,consignorAdd TEXT,consignorMobile TEXT,gstNo TEXT,consigneeName TEXT,consigneeAdd TEXT,consigneeMobile TEXT,destination INT,weightKgs INT,weightGms INT,noOfPcs INT,isApplyGST BOOL,declareValue TEXT,riskCoverChrg DEC(18,2),contents TEXT,bookingtAmt DEC(18,2),fuelSurChrg DEC(18,2),gstAmt DEC(18,2),netAmt DEC(18,2),remarks TEXT,userID INT,stateId INT,sheetNo TEXT,chWeightKgs INT,chWeightGms INT,bookingType TEXT,refNo TEXT,gstPer DEC(18,2),sheetBookingBranchId INT,toPayAmt DEC(18,2),areaId INT,pincode TEXT,eWayBillNo TEXT,eWayBillDate TEXT,isGSTPaidByConsignor BOOL,deliveryType TEXT,itemName TEXT,itemCategory TEXT,itemQty INT,itemWT DEC(18,2),itemRatePer TEXT,itemRate DEC(18,2),rateCalPer TEXT,rate DEC(18,2),docketCharges DEC(18,2),ODACharges DEC(18,2),FOVPer DEC(18,2),FOVCharges DEC(18,2),deliveryCharges DEC(18,2),pickupCharges DEC(18,2),otherCharges DEC(18,2),fuelPer DEC(18,2),cgstPer DEC(18,2),cgst DEC(18,2),sgstPer DEC(18,2),sgst DEC(18,2),igstPer DEC(18,2),igst DEC(18,2),ManifetNo TEXT,ManifestDate TEXT,msgId INT,ConsigneeId INT,IsConfirm BOOL DEFAULT 0);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_BookingMaster(p_bID INT,p_btID TEXT,p_bookingdate DATETIME,p_pID INT,p_prefix TEXT,p_fullCNoteNo TEXT,p_cNoteNo TEXT,p_clientId INT,p_branchId INT,p_bmId TEXT,p_typeId TEXT,p_payModeId TEXT,p_billReceive TEXT,p_pouchNo TEXT,p_consinorName TEXT,p_consignorAdd TEXT,p_consignorMobile TEXT,p_gstNo TEXT,p_consigneeName TEXT,p_consigneeAdd TEXT,p_consigneeMobile TEXT,p_destination INT,p_weightKgs INT,p_weightGms INT,p_noOfPcs INT,p_isApplyGST BOOL,p_declareValue TEXT,p_riskCoverChrg DEC(18,2),p_contents TEXT,p_bookingtAmt DEC(18,2),p_fuelSurChrg DEC(18,2),p_gstAmt DEC(18,2),p_netAmt DEC(18,2),p_remarks TEXT,p_userID INT,p_stateId INT,p_sheetNo TEXT,p_chWeightKgs INT,p_chWeightGms INT,p_bookingType TEXT,p_refNo TEXT,p_gstPer DEC(18,2),p_sheetBookingBranchId INT,p_toPayAmt DEC(18,2),p_areaId INT,p_pincode TEXT,p_eWayBillNo TEXT,p_eWayBillDate TEXT,p_isGSTPaidByConsignor BOOL,p_deliveryType TEXT,p_itemName TEXT,p_itemCategory TEXT,p_itemQty INT,p_itemWT DEC(18,2),p_itemRatePer TEXT,p_itemRate DEC(18,2),p_rateCalPer TEXT,p_rate DEC(18,2),p_docketCharges DEC(18,2),p_ODACharges DEC(18,2),p_FOVPer DEC(18,2),p_FOVCharges DEC(18,2),p_deliveryCharges DEC(18,2),p_pickupCharges DEC(18,2),p_otherCharges DEC(18,2),p_fuelPer DEC(18,2),p_cgstPer DEC(18,2),p_cgst DEC(18,2),p_sgstPer DEC(18,2),p_sgst DEC(18,2),p_igstPer DEC(18,2),p_igst DEC(18,2),p_ManifetNo TEXT,p_ManifestDate TEXT,p_msgId INT,p_ConsigneeId INT)
REPLACE INTO BookingMaster SELECT IF(p_bID>0,p_bID,NULL),p_btID,p_bookingdate,p_pID,p_prefix,p_fullCNoteNo,p_cNoteNo,p_clientId,p_branchId,p_bmId,p_typeId,p_payModeId,p_billReceive,p_pouchNo,p_consinorName,p_consignorAdd,p_consignorMobile,p_gstNo,p_consigneeName,p_consigneeAdd,p_consigneeMobile,p_destination,p_weightKgs,p_weightGms,p_noOfPcs,p_isApplyGST,p_declareValue,p_riskCoverChrg,p_contents,p_bookingtAmt,p_fuelSurChrg,p_gstAmt,p_netAmt,p_remarks,p_userID,p_stateId,p_sheetNo,p_chWeightKgs,p_chWeightGms,p_bookingType,p_refNo,p_gstPer,p_sheetBookingBranchId,p_toPayAmt,p_areaId,p_pincode,p_eWayBillNo,p_eWayBillDate,p_isGSTPaidByConsignor,p_deliveryType,p_itemName,p_itemCategory,p_itemQty,p_itemWT,p_itemRatePer,p_itemRate,p_rateCalPer,p_rate,p_docketCharges,p_ODACharges,p_FOVPer,p_FOVCharges,p_deliveryCharges,p_pickupCharges,p_otherCharges,p_fuelPer,p_cgstPer,p_cgst,p_sgstPer,p_sgst,p_igstPer,p_igst,p_ManifetNo,p_ManifestDate,p_msgId,p_ConsigneeId,IFNULL((SELECT IsConfirm FROM BookingMaster WHERE bID=p_bID),0)//
CREATE PROCEDURE USP_GET_BookingMaster(p_bookingId INT,p_branchId INT,p_productId INT,p_fromDate TEXT,p_toDate TEXT,p_clientId INT,p_typeId TEXT,p_userId INT,p_cNoteNo TEXT,p_bookingType TEXT,p_destinationId INT)
SELECT b.*,r.branchName,c.cityName FROM BookingMaster b LEFT JOIN BranchMaster r ON r.bID=b.branchId LEFT JOIN CityMaster c ON c.cityID=b.destination
WHERE p_bookingId IN(0,b.bID) AND p_branchId IN(0,b.branchId) AND p_productId IN(0,pID) AND (p_fromDate='' OR DATE(bookingdate)>=p_fromDate) AND (p_toDate='' OR DATE(bookingdate)<=p_toDate)
AND p_clientId IN(0,clientId) AND p_typeId IN('','All',typeId) AND p_userId IN(0,userID) AND p_cNoteNo IN('',fullCNoteNo) AND p_bookingType IN('','All',bookingType) AND p_destinationId IN(0,destination)//
CREATE PROCEDURE USP_DEL_BookingMaster(p_bookingId INT)
DELETE FROM BookingMaster WHERE bID=p_bookingId//
CREATE PROCEDURE USP_GET_BookingMasterIsConfirm(p_bookingId INT,p_isSheet TEXT,p_userId INT)
SELECT * FROM BookingMaster WHERE NOT IsConfirm AND p_bookingId IN(0,bID) AND p_userId IN(0,userID) AND (p_isSheet IN('','All') OR (sheetNo>'')=(p_isSheet='Y'))//
CREATE PROCEDURE USP_UPD_BookingIsConfirm(p_bookingId INT,p_isConfirm BOOL)
UPDATE BookingMaster SET IsConfirm=p_isConfirm WHERE bID=p_bookingId//
CREATE PROCEDURE USP_GET_BookingByCNote(p_fullCNoteNo TEXT)
SELECT *,IF(sheetBookingBranchId=0,branchId,sheetBookingBranchId) SBBranchId FROM BookingMaster WHERE fullCNoteNo=p_fullCNoteNo//
CREATE PROCEDURE USP_SEL_MAX_CNote(p_branchId INT,p_product TEXT)
SELECT MAX(CAST(cNoteNo AS INT)) MaxCNote FROM BookingMaster WHERE branchId=p_branchId AND p_product IN('','0',pID)//
CREATE PROCEDURE USP_SEL_MAX_SheetNo(p_branchId INT)
SELECT MAX(CAST(sheetNo AS INT)) MaxSheetNo FROM BookingMaster WHERE branchId=p_branchId//
CREATE PROCEDURE USP_UPD_BookingDate(p_bookingDate DATETIME,p_bookingId INT)
UPDATE BookingMaster SET bookingdate=p_bookingDate WHERE bID=p_bookingId//
CREATE PROCEDURE USP_SEL_BookingMasterByRefNo(p_refNo TEXT)
SELECT * FROM BookingMaster WHERE refNo=p_refNo//
CREATE PROCEDURE USP_RPT_BookingReceipt(p_bookingId INT)
CALL USP_GET_BookingMaster(p_bookingId,0,0,'','',0,'',0,'','',0)//
CREATE PROCEDURE USP_GET_BookingByCNote_ForEdit(p_fullCNoteNo TEXT,p_branchId INT)
CALL USP_GET_BookingMaster(0,p_branchId,0,'','',0,'',0,p_fullCNoteNo,'',0)//
CREATE PROCEDURE USP_SEL_PndBookingOutward(p_cNoteNo TEXT,p_branchId INT)
SELECT * FROM BookingMaster WHERE p_cNoteNo IN('',fullCNoteNo) AND p_branchId IN(0,branchId) AND fullCNoteNo NOT IN(SELECT fullCNoteNo FROM OGMOutwardDetails WHERE fullCNoteNo>"")//
CREATE PROCEDURE USP_RPT_PODStatus(p_fromDate TEXT,p_toDate TEXT,p_branchId INT,p_clientId INT,p_hardCopy TEXT,p_destination INT)
SELECT b.*,PODFileName,HardCopy FROM BookingMaster b LEFT JOIN PODFile p ON p.cNoteNo=fullCNoteNo WHERE (p_fromDate='' OR DATE(bookingdate)>=p_fromDate) AND (p_toDate='' OR DATE(bookingdate)<=p_toDate)
AND p_branchId IN(0,branchId) AND p_clientId IN(0,clientId) AND p_hardCopy IN('','All',HardCopy) AND p_destination IN(0,destination)//
DELIMITER ;
CREATE TABLE BookingDetails (bdid BIGINT AUTO_INCREMENT PRIMARY KEY,bookingId INT,pCNoteNo TEXT,wtkg INT,wtgrm INT,guid TEXT,chWt DEC(18,2),ItemName TEXT,ItemCategory TEXT,ItemQty INT,ItemWT DEC(18,2),ItemRatePer TEXT,ItemRate DEC(18,2),BookingAmount DEC(18,2));
CREATE TABLE BookingVolWtDetails (bookingId INT,srNo INT,lenght INT,width INT,height INT,divFactor INT,volWTKgs DEC(18,2),userId INT,PRIMARY KEY(bookingId,srNo));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_BookingDetails(p_bdid BIGINT,p_bookingId INT,p_pCNoteNo TEXT,p_wtkg INT,p_wtgrm INT,p_guid TEXT,p_chWt DEC(18,2),p_ItemName TEXT,p_ItemCategory TEXT,p_ItemQty INT,p_ItemWT DEC(18,2),p_ItemRatePer TEXT,p_ItemRate DEC(18,2),p_BookingAmount DEC(18,2))
REPLACE INTO BookingDetails VALUES(IF(p_bdid>0,p_bdid,NULL),p_bookingId,p_pCNoteNo,p_wtkg,p_wtgrm,p_guid,p_chWt,p_ItemName,p_ItemCategory,p_ItemQty,p_ItemWT,p_ItemRatePer,p_ItemRate,p_BookingAmount)//
CREATE PROCEDURE USP_DEL_BookingDetails(p_bdid BIGINT)
DELETE FROM BookingDetails WHERE bdid=p_bdid//
CREATE PROCEDURE USP_SEL_Booking_Details(p_bdid BIGINT,p_bookingId INT)
SELECT * FROM BookingDetails WHERE p_bdid IN(0,bdid) AND p_bookingId IN(0,bookingId)//
CREATE PROCEDURE USP_SEL_Booking_Details_ByGUID(p_guid TEXT)
SELECT * FROM BookingDetails WHERE guid=p_guid//
CREATE PROCEDURE USP_SEL_BookingDetailsByCNote(p_cNote TEXT)
SELECT d.* FROM BookingDetails d JOIN BookingMaster b ON bID=bookingId WHERE fullCNoteNo=p_cNote//
CREATE PROCEDURE USP_INS_UPD_BookingVolWtDetails(p_bookingId INT,p_srNo INT,p_lenght INT,p_width INT,p_height INT,p_divFactor INT,p_volWTKgs DEC(18,2),p_userId INT)
REPLACE INTO BookingVolWtDetails VALUES(p_bookingId,p_srNo,p_lenght,p_width,p_height,p_divFactor,p_volWTKgs,p_userId)//
CREATE PROCEDURE USP_SEL_BookingVolWtDetails(p_bookingId INT)
SELECT * FROM BookingVolWtDetails WHERE bookingId=p_bookingId ORDER BY srNo//
DELIMITER ;
