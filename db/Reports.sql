CREATE VIEW BookingRpt AS SELECT b.*,r.branchName,cityName FROM BookingMaster b LEFT JOIN BranchMaster r ON r.bID=b.branchId LEFT JOIN CityMaster ON cityID=destination;
CREATE VIEW OGMRpt AS SELECT d.*,ogmNo,outwardDate,forwardedId,otc,doxType,outTypeId,isPrime,m.stateId,m.userID branchId FROM OGMOutwardDetails d JOIN OGMOutwardMaster m USING(OGMMId);
CREATE VIEW OFDRpt AS SELECT d.*,branchId,odDate,dbId,areaId,drsNo FROM OutForDeliveryDetails d JOIN OutForDeliveryMaster USING(odId);
CREATE VIEW LocalInRpt AS SELECT d.*,inwardNo,inwarddate,receivedBy FROM LocalInwardDetails d JOIN LocalInwardMaster USING(limId);
CREATE VIEW DeliveryRpt AS SELECT 4 n,delStatus,odDate StepDate,branchId,fullCNoteNo FROM OFDRpt UNION ALL SELECT 5,delStatus,delDate,branchId,fullCNoteNo FROM DirectDelivery;
DELIMITER //
CREATE PROCEDURE USP_SEL_MultiTracking(p_fullCNoteNo TEXT)
SELECT * FROM BookingRpt WHERE FIND_IN_SET(fullCNoteNo,p_fullCNoteNo)//
CREATE PROCEDURE USP_SEL_CNoteTracking(p_fullCNoteNo TEXT,p_refNO TEXT)
SELECT * FROM(SELECT 1 n,'Booked' Step,bookingdate StepDate,branchId,fullCNoteNo FROM BookingMaster
UNION ALL SELECT 2,'Manifested',outwardDate,branchId,fullCNoteNo FROM OGMRpt
UNION ALL SELECT 2,'Local Outward',outwarddate,branchID,fullCNoteNo FROM LocalOutwardDetails JOIN LocalOutwardMaster USING(lomId)
UNION ALL SELECT 3,'Inward',ogmIDate,receivedBy,fullCNoteNo FROM OGMInwardRow
UNION ALL SELECT 3,'Inward',inwarddate,receivedBy,fullCNoteNo FROM LocalInRpt
UNION ALL SELECT n,IFNULL(delStatus,'Out for delivery'),StepDate,branchId,fullCNoteNo FROM DeliveryRpt
UNION ALL SELECT 6,'RTO',outwarddate,branchID,fullCNoteNo FROM RTODetails JOIN RTOMaster USING(rtomId))s
WHERE fullCNoteNo IN(p_fullCNoteNo,(SELECT fullCNoteNo FROM BookingMaster WHERE refNo=NULLIF(p_refNO,'') LIMIT 1)) ORDER BY n,StepDate//
CREATE PROCEDURE USP_SEL_CNoteAllotmentTracking(p_cNote TEXT)
SELECT * FROM CNoteAlloteBranch WHERE REPLACE(p_cNote,prefix,'') BETWEEN startNo AND endNo//
CREATE PROCEDURE USP_RPT_OGM_Tracking(p_ogmNo TEXT)
SELECT * FROM OGMRpt WHERE ogmNo=p_ogmNo//
CREATE PROCEDURE USP_GET_INOutScanDetails(p_InOutType TEXT,p_fromDate TEXT,p_toDate TEXT,p_Destination INT,p_ConsignorName TEXT,p_CNoteNum TEXT,p_ScanType TEXT)
SELECT s.*,consinorName FROM CNoteScanDetails s LEFT JOIN BookingMaster ON fullCNoteNo=mCNote WHERE p_InOutType IN('',InOutType) AND CNoteDateIn(scanDate,p_fromDate,p_toDate)
AND p_Destination IN(0,destination) AND p_ConsignorName IN('',consinorName) AND p_CNoteNum IN('',mCNote) AND p_ScanType IN('','All',scanType)//
CREATE PROCEDURE USP_RPT_RunSheetList_Branch(p_fromDate TEXT,p_toDate TEXT,p_areaId INT,p_dbId INT,p_typeId TEXT,p_drsNo TEXT,p_isPrime INT,p_branchId INT,p_userId INT)
SELECT * FROM OFDRpt WHERE p_branchId IN(0,branchId) AND CNoteDateIn(odDate,p_fromDate,p_toDate) AND p_areaId IN(0,areaId) AND p_dbId IN(0,dbId) AND p_drsNo IN('',drsNo)//
CREATE PROCEDURE USP_RPT_RTOIncoming_Branch(p_fromDate TEXT,p_toDate TEXT,p_typeId TEXT,p_cityId INT,p_manifestNo TEXT,p_branchId INT,p_userId INT)
SELECT * FROM RTOMaster WHERE p_branchId IN(0,forwardTo) AND CNoteDateIn(outwarddate,p_fromDate,p_toDate) AND p_typeId IN('','All',outType) AND p_manifestNo IN('',manifestNo)//
-- OGM registers: i=1 inward to branch b, else outward; d=1 documents, else parcels
CREATE PROCEDURE USP_RPT_OGM(p_f TEXT,p_t TEXT,p_c INT,p_o TEXT,p_x TEXT,p_b INT,p_i INT,p_d INT,p_p INT,p_y TEXT)
SELECT * FROM OGMRpt WHERE p_b IN(0,IF(p_i,forwardedId,branchId)) AND CNoteDateIn(outwardDate,p_f,p_t) AND p_c IN(0,destination) AND p_o IN('',ogmNo) AND p_x IN('',otc) AND p_d=(doxType='D') AND p_p IN(0,isPrime) AND p_y IN('','All',outTypeId)//
CREATE PROCEDURE USP_RPT_OGMOutwardParcel_Branch(p_fromDate TEXT,p_toDate TEXT,p_cityId INT,p_ogmNo TEXT,p_otc TEXT,p_isPrime INT,p_branchId INT,p_userId INT)
CALL USP_RPT_OGM(p_fromDate,p_toDate,p_cityId,p_ogmNo,p_otc,p_branchId,0,0,p_isPrime,'')//
CREATE PROCEDURE USP_RPT_OGMInwardParcel_Branch(p_fromDate TEXT,p_toDate TEXT,p_cityId INT,p_ogmNo TEXT,p_otc TEXT,p_type TEXT,p_showReport INT,p_isPrime INT,p_branchId INT,p_userId INT)
CALL USP_RPT_OGM(p_fromDate,p_toDate,p_cityId,p_ogmNo,p_otc,p_branchId,1,0,p_isPrime,p_type)//
CREATE PROCEDURE USP_RPT_OGMOutwardDocument_Branch(p_fromDate TEXT,p_toDate TEXT,p_cityId INT,p_ogmNo TEXT,p_isPrime INT,p_branchId INT,p_userId INT)
CALL USP_RPT_OGM(p_fromDate,p_toDate,p_cityId,p_ogmNo,'',p_branchId,0,1,p_isPrime,'')//
CREATE PROCEDURE USP_RPT_OGMInwardDocument_Branch(p_fromDate TEXT,p_toDate TEXT,p_cityId INT,p_ogmNo TEXT,p_typeId TEXT,p_isPrime INT,p_branchId INT,p_userId INT)
CALL USP_RPT_OGM(p_fromDate,p_toDate,p_cityId,p_ogmNo,'',p_branchId,1,1,p_isPrime,p_typeId)//
CREATE PROCEDURE USP_RPT_PendingManifest_Branch(p_fromDate TEXT,p_toDate TEXT,p_branchId INT,p_userId INT)
SELECT * FROM OGMRpt WHERE p_branchId IN(0,forwardedId) AND CNoteDateIn(outwardDate,p_fromDate,p_toDate) AND isReceived IS NOT TRUE//
CREATE PROCEDURE USP_RPT_LocalInwardParcelSummary_Branch(p_fromDate TEXT,p_toDate TEXT,p_clientId INT,p_cityId INT,p_branchId INT,p_userId INT)
SELECT DATE(inwarddate) Name,COUNT(*) Total,SUM(noOfPcs) totalPcs FROM LocalInRpt
WHERE p_branchId IN(0,receivedBy) AND CNoteDateIn(inwarddate,p_fromDate,p_toDate) AND p_cityId IN(0,destinationId) GROUP BY 1//
CREATE PROCEDURE USP_RPT_LocalInwardParcelListing_Branch(p_fromDate TEXT,p_toDate TEXT,p_clientId INT,p_branchId INT,p_userId INT)
CALL USP_RPT_LocalInwardParcel_Branch(p_fromDate,p_toDate,0,p_branchId,p_userId)//
CREATE PROCEDURE USP_RPT_LocalInwardParcel_Branch(p_fromDate TEXT,p_toDate TEXT,p_cityId INT,p_branchId INT,p_userId INT)
SELECT * FROM LocalInRpt WHERE p_branchId IN(0,receivedBy) AND CNoteDateIn(inwarddate,p_fromDate,p_toDate) AND p_cityId IN(0,destinationId)//
CREATE PROCEDURE USP_RPT_Notification_Branch(p_fromDate TEXT,p_toDate TEXT,p_statusCode TEXT,p_typeId TEXT,p_branchId INT,p_userId INT)
CALL USP_RPT_Notification_Admin(p_fromDate,p_toDate,0,p_statusCode,p_typeId,p_branchId,p_userId)//
CREATE PROCEDURE USP_RPT_Notification_Admin(p_fromDate TEXT,p_toDate TEXT,p_zoneId INT,p_statusCode TEXT,p_typeId TEXT,p_branchId INT,p_userId INT)
SELECT * FROM Notification WHERE CNoteDateIn(EntryDate,p_fromDate,p_toDate) AND p_statusCode IN('','All',status) AND p_typeId IN('','All',tranType)
AND (p_branchId=0 OR BranchName=(SELECT branchName FROM BranchMaster WHERE bID=p_branchId))//
CREATE PROCEDURE USP_RPT_LocalOutwardParcel_Branch(p_fromDate TEXT,p_toDate TEXT,p_branchId INT,p_userId INT)
SELECT * FROM LocalOutwardDetails JOIN LocalOutwardMaster USING(lomId) WHERE p_branchId IN(0,branchID) AND CNoteDateIn(outwarddate,p_fromDate,p_toDate) AND outType<>'D'//
CREATE PROCEDURE USP_RPT_LocalOutwardDocument_Branch(p_fromDate TEXT,p_toDate TEXT,p_branchId INT,p_userId INT)
SELECT * FROM LocalOutwardDetails JOIN LocalOutwardMaster USING(lomId) WHERE p_branchId IN(0,branchID) AND CNoteDateIn(outwarddate,p_fromDate,p_toDate) AND outType='D'//
CREATE PROCEDURE USP_RPT_SelfBookingParcel_Branch(p_fromDate TEXT,p_toDate TEXT,p_sbId INT,p_selfBooking INT,p_typeId TEXT,p_payMode TEXT,p_Mode TEXT,p_booking TEXT,p_status TEXT,p_stateId INT,p_destination TEXT,p_consignorBranch TEXT,p_branchId INT,p_userId INT)
CALL USP_RPT_SelfBookingParcel_Admin(p_fromDate,p_toDate,p_sbId,p_typeId,p_payMode,p_Mode,p_booking,p_status,p_stateId,p_destination,p_branchId,0,0,p_userId,'')//
CREATE PROCEDURE USP_RPT_SelfBookingParcel_Admin(p_fromDate TEXT,p_toDate TEXT,p_sbId INT,p_typeId TEXT,p_payMode TEXT,p_Mode TEXT,p_booking TEXT,p_status TEXT,p_stateId INT,p_destination TEXT,p_branchId INT,p_clientID INT,p_productID INT,p_userId INT,p_CNoteNo TEXT)
SELECT * FROM BookingRpt WHERE p_branchId IN(0,branchId) AND CNoteDateIn(bookingdate,p_fromDate,p_toDate) AND p_typeId IN('','All',typeId) AND p_payMode IN('','All',payModeId)
AND p_Mode IN('','All',bmId) AND p_booking IN('','All',bookingType) AND p_stateId IN(0,stateId) AND p_destination IN('','0',destination) AND p_clientID IN(0,clientId)
AND p_productID IN(0,pID) AND p_CNoteNo IN('',fullCNoteNo)//
CREATE PROCEDURE USP_RPT_ComplaintRegister_Branch(p_fromDate TEXT,p_toDate TEXT,p_sourceType TEXT,p_status TEXT,p_branchId INT,p_userId INT)
CALL USP_SEL_ComplainRegister(p_branchId,0,p_fromDate,p_toDate,'','',0,'',p_sourceType,p_status)//
CREATE PROCEDURE USP_RPT_ComplaintRegister_Admin(p_fromDate TEXT,p_toDate TEXT,p_cNoteNo TEXT,p_rId INT,p_typeId TEXT,p_sourceType TEXT,p_status TEXT,p_branchId INT,p_userId INT)
SELECT c.*,(SELECT status FROM ComplaintsHistory h WHERE h.cID=c.cID ORDER BY cHID DESC LIMIT 1) status FROM ComplaintsMaster c WHERE p_branchId IN(0,comByBranchId) AND CNoteDateIn(cDate,p_fromDate,p_toDate)
AND p_cNoteNo IN('',cNoteNo) AND (p_rId=0 OR comByBranchId IN(SELECT bID FROM BranchMaster JOIN RegionCityMapping ON cityID=cID WHERE rID=p_rId))
AND p_typeId IN('','All',typeName) AND p_sourceType IN('','All',sourceType) HAVING p_status IN('','All',status)//
-- the outgoing summaries: g=M by month, B by branch, else by destination
CREATE PROCEDURE USP_RPT_Outgoing(p_f TEXT,p_t TEXT,p_y TEXT,p_m TEXT,p_d TEXT,p_b INT,p_c INT,p_s INT,p_g TEXT)
SELECT CASE p_g WHEN 'M' THEN MONTH(bookingdate) WHEN 'B' THEN branchName ELSE cityName END Name,COUNT(*) Total,SUM(noOfPcs) totalPcs,SUM(netAmt) netAmt FROM BookingRpt
WHERE p_b IN(0,branchId) AND CNoteDateIn(bookingdate,p_f,p_t) AND p_y IN('',YEAR(bookingdate)) AND p_m IN('',MONTH(bookingdate)) AND p_d IN('','0',destination) AND p_c IN(0,clientId) AND p_s IN(0,stateId) GROUP BY Name//
CREATE PROCEDURE USP_RPT_OutgoingSummary_Branch(p_fromDate TEXT,p_toDate TEXT,p_destination TEXT,p_branchId INT,p_clientID INT,p_mailerId INT,p_IsCity INT,p_StateId INT)
CALL USP_RPT_Outgoing(p_fromDate,p_toDate,'','',p_destination,p_branchId,p_clientID,p_StateId,'')//
CREATE PROCEDURE USP_RPT_OutgoingSummary_ByMonth_Branch(p_year TEXT,p_destination TEXT,p_branchId INT,p_clientID INT,p_mailerId INT,p_IsCity INT,p_StateId INT)
CALL USP_RPT_Outgoing('','',p_year,'',p_destination,p_branchId,p_clientID,p_StateId,'M')//
CREATE PROCEDURE USP_RPT_OutgoingSummary_Branch_BranchDetail(p_fromDate TEXT,p_destination TEXT,p_branchId INT,p_clientID INT,p_mailerId INT,p_IsCity INT,p_StateId INT)
CALL USP_RPT_Outgoing(p_fromDate,p_fromDate,'','',p_destination,p_branchId,p_clientID,p_StateId,'B')//
CREATE PROCEDURE USP_RPT_OutgoingSummary_ByMonth_Branch_BranchDetail(p_year TEXT,p_Month TEXT,p_destination TEXT,p_branchId INT,p_clientID INT,p_mailerId INT,p_IsCity INT,p_StateId INT)
CALL USP_RPT_Outgoing('','',p_year,p_Month,p_destination,p_branchId,p_clientID,p_StateId,'B')//
CREATE PROCEDURE USP_RPT_OutgoingSummary_Admin(p_fromDate TEXT,p_toDate TEXT,p_destination TEXT,p_branchId INT,p_clientID INT,p_IsCity INT)
CALL USP_RPT_Outgoing(p_fromDate,p_toDate,'','',p_destination,p_branchId,p_clientID,0,'')//
CREATE PROCEDURE USP_RPT_OutgoingSummary_ByMonth_Admin(p_year TEXT,p_destination TEXT,p_branchId INT,p_clientID INT,p_IsCity INT)
CALL USP_RPT_Outgoing('','',p_year,'',p_destination,p_branchId,p_clientID,0,'M')//
CREATE PROCEDURE USP_RPT_OutgoingSummary_Admin_BranchDetail(p_fromDate TEXT,p_destination TEXT,p_branchId INT,p_clientID INT,p_IsCity INT)
CALL USP_RPT_Outgoing(p_fromDate,p_fromDate,'','',p_destination,p_branchId,p_clientID,0,'B')//
CREATE PROCEDURE USP_RPT_OutgoingSummary_ByMonth_Admin_BranchDetail(p_year TEXT,p_Month TEXT,p_destination TEXT,p_branchId INT,p_clientID INT,p_IsCity INT)
CALL USP_RPT_Outgoing('','',p_year,p_Month,p_destination,p_branchId,p_clientID,0,'B')//
CREATE PROCEDURE USP_RPT_CNoteReason_Admin(p_fromDate TEXT,p_toDate TEXT,p_rId INT,p_zoneId INT,p_productId INT,p_typeId TEXT,p_billing TEXT,p_branchId INT,p_userId INT)
SELECT * FROM CNoteBlockSeries WHERE p_branchId IN(0,branchId) AND p_productId IN(0,productId) AND CNoteDateIn(cNBlockDate,p_fromDate,p_toDate)//
CREATE PROCEDURE USP_RPT_AssociateCNoteListing_Admin(p_fromDate TEXT,p_toDate TEXT,p_acId INT,p_mode TEXT,p_branchId INT,p_userId INT)
SELECT * FROM VendorOutwardDetail JOIN VendorOutwardMaster USING(VOMId) WHERE p_acId IN(0,VTId) AND p_mode IN('','All',outType) AND p_branchId IN(0,branchId)
AND CNoteDateIn(outwardDate,p_fromDate,p_toDate)//
CREATE PROCEDURE USP_RPT_AllIndiaEntrySheet_Admin(p_fromDate TEXT,p_toDate TEXT,p_rId INT,p_branchId INT,p_userId INT)
SELECT * FROM BookingRpt WHERE p_branchId IN(0,branchId) AND CNoteDateIn(bookingdate,p_fromDate,p_toDate) AND sheetNo>''//
CREATE PROCEDURE USP_RPT_BranchList(p_stateId INT,p_districtId INT,p_cityId INT,p_destinationId INT,p_pincode TEXT)
SELECT b.* FROM BranchMaster b LEFT JOIN CityMaster ON cityID=cID WHERE p_stateId IN(0,sID) AND p_districtId IN(0,distID) AND p_cityId IN(0,cID) AND p_destinationId IN(0,cID) AND p_pincode IN('',pinCode)//
CREATE PROCEDURE USP_RPT_AreaList(p_branchId INT)
SELECT * FROM AreaMaster WHERE p_branchId IN(0,SCId,altBranchId)//
CREATE PROCEDURE USP_RPT_OutwardConsignmentListing(p_fromCn TEXT,p_toCN TEXT,p_branchId INT,p_ProductID INT)
SELECT * FROM BookingRpt WHERE cNoteNo+0 BETWEEN p_fromCn AND p_toCN AND p_branchId IN(0,branchId) AND p_ProductID IN(0,pID)//
CREATE PROCEDURE USP_RPT_DeliveryStatusReport(p_branchId INT,p_fromDate TEXT,p_toDate TEXT,p_inwardBrnachId INT,p_forwardBranchId INT,p_productId INT,p_entryType TEXT,p_areaName TEXT,p_status TEXT)
SELECT o.* FROM OFDRpt o LEFT JOIN AreaMaster a ON a.areaID=o.areaId WHERE p_branchId IN(0,branchId) AND CNoteDateIn(odDate,p_fromDate,p_toDate) AND p_inwardBrnachId IN(0,originId) AND p_productId IN(0,pId) AND p_status IN('','All',delStatus) AND p_areaName IN('',areaName)//
CREATE PROCEDURE USP_RPT_DeliveryStatusReport_NEW(p_loginBranchId INT,p_fromDate TEXT,p_toDate TEXT,p_branchId INT,p_PartyId INT,p_StateId INT,p_CityId INT,p_BType TEXT,p_Status TEXT)
SELECT b.*,IFNULL((SELECT delStatus FROM DeliveryRpt d WHERE d.fullCNoteNo=b.fullCNoteNo ORDER BY StepDate DESC,n DESC LIMIT 1),'Pending') delStatus FROM BookingRpt b WHERE p_branchId IN(0,branchId) AND CNoteDateIn(bookingdate,p_fromDate,p_toDate)
AND p_PartyId IN(0,clientId) AND p_StateId IN(0,stateId) AND p_CityId IN(0,destination) AND p_BType IN('','All',bookingType) HAVING p_Status IN('','All',delStatus)//
CREATE PROCEDURE USP_RPT_DeliveryStatement(p_fromDate TEXT,p_toDate TEXT,p_branchId INT,p_type TEXT)
SELECT * FROM DelStaMaster WHERE p_branchId IN(0,branchId) AND CNoteDateIn(dsmDate,p_fromDate,p_toDate) AND p_type IN('','All',typeId)//
CREATE PROCEDURE USP_RPT_Manifest_Summary(p_branchId INT,p_fromDate TEXT,p_toDate TEXT,p_forwardedTo INT,p_ogmStatus TEXT,p_cNoteWise TEXT,p_ogmType TEXT,p_LBranchId INT)
SELECT *,IF(MIN(isReceived),'Received','Pending') OGMStatus FROM OGMRpt WHERE p_branchId IN(0,branchId) AND CNoteDateIn(outwardDate,p_fromDate,p_toDate)
AND p_forwardedTo IN(0,forwardedId) AND p_ogmType IN('','All',outTypeId) GROUP BY OGMMId//
CREATE PROCEDURE USP_GET_CrossingOutwardCNote(p_ogmOutwardMId INT)
SELECT * FROM OGMRpt WHERE OGMMId=p_ogmOutwardMId//
CREATE PROCEDURE USP_GET_CrossingInwardCNote(p_ogmNo TEXT)
CALL USP_GET_OGMInwardDetailsByOGMNo(p_ogmNo)//
CREATE PROCEDURE USP_SEL_Quotation_ByBranchName(p_branchId INT,p_branchType TEXT,p_billingBranchName TEXT,p_crossingType TEXT,p_destId INT)
SELECT * FROM QuotationMaster JOIN QuotationDetails USING(qId) LEFT JOIN BranchMaster ON bID=billId WHERE p_branchId IN(0,branchId) AND p_branchType IN('','All',branchType)
AND p_billingBranchName IN('',branchName) AND p_crossingType IN('','All',crossingType) AND p_destId IN(0,destId)//
CREATE PROCEDURE USP_SEL_DailyActivity(p_branchId INT,p_fromDate TEXT,p_toDate TEXT)
SELECT 'Booking' Name,COUNT(*) Total FROM BookingMaster WHERE p_branchId IN(0,branchId) AND CNoteDateIn(bookingdate,p_fromDate,p_toDate)
UNION ALL SELECT 'Manifest',COUNT(*) FROM OGMRpt WHERE p_branchId IN(0,branchId) AND CNoteDateIn(outwardDate,p_fromDate,p_toDate)
UNION ALL SELECT 'Delivery',COUNT(*) FROM OFDRpt WHERE p_branchId IN(0,branchId) AND CNoteDateIn(odDate,p_fromDate,p_toDate)//
CREATE PROCEDURE USP_RPT_DashboardNotification(p_branchId INT)
SELECT 'Pending inward' Name,COUNT(*) Total FROM OGMRpt WHERE forwardedId=p_branchId AND isReceived IS NOT TRUE
UNION ALL SELECT 'Complaints',COUNT(*) FROM ComplaintsMaster WHERE branchId=p_branchId//
CREATE PROCEDURE USP_RPT_SheetListing(p_fromDate TEXT,p_toDate TEXT,p_branchID INT,p_bookingBranchId INT,p_frId INT,p_clientId INT,p_fromSheetNo TEXT,p_toSheetNo TEXT)
SELECT * FROM BookingRpt WHERE sheetNo>'' AND CNoteDateIn(bookingdate,p_fromDate,p_toDate) AND p_branchID IN(0,branchId) AND p_bookingBranchId IN(0,sheetBookingBranchId)
AND p_clientId IN(0,clientId) AND(p_fromSheetNo='' OR sheetNo BETWEEN p_fromSheetNo AND p_toSheetNo) ORDER BY sheetNo//
CREATE PROCEDURE USP_RPT_SheetListingPrint(p_sheetNo TEXT)
SELECT * FROM BookingRpt WHERE sheetNo=p_sheetNo//
CREATE PROCEDURE USP_RPT_OGMOutbase(p_branchId INT,p_originId INT,p_fromDate TEXT,p_toDate TEXT,p_cityId INT,p_regionId INT,p_stateId INT,p_type TEXT)
SELECT * FROM OGMRpt WHERE p_branchId IN(0,forwardedId) AND p_originId IN(0,branchId) AND CNoteDateIn(outwardDate,p_fromDate,p_toDate) AND p_cityId IN(0,destination)
AND p_stateId IN(0,stateId) AND p_type IN('','All',doxType)//
CREATE PROCEDURE USP_RPT_CNoteAllotment(p_branchId INT,p_fromDate TEXT,p_toDate TEXT,p_clientId INT,p_toBranchId INT,p_paymentMode TEXT,p_productId INT)
SELECT * FROM CNoteAlloteBranch WHERE p_branchId IN(0,branchId) AND p_toBranchId IN(0,branchId) AND CNoteDateIn(cNoteBDate,p_fromDate,p_toDate) AND p_clientId IN(0,clientId) AND p_productId IN(0,productId)//
CREATE PROCEDURE USP_RPT_CNoteAllotToParty(p_branchId INT,p_fromDate TEXT,p_toDate TEXT,p_clientId INT,p_frId INT,p_cNoteNo TEXT)
SELECT * FROM CNoteAlloteParty WHERE p_branchId IN(0,branchId) AND CNoteDateIn(cNotePDate,p_fromDate,p_toDate) AND p_clientId IN(0,clientId) AND p_frId IN(0,dbId)
AND (p_cNoteNo='' OR p_cNoteNo BETWEEN startNo AND endNo)//
CREATE PROCEDURE USP_RPT_CNoteBillingList(p_branchId INT,p_cNoteRange TEXT)
SELECT * FROM CNoteAlloteBranch WHERE p_branchId IN(0,branchId) AND p_cNoteRange IN('',CONCAT(startNo,'-',endNo))//
CREATE PROCEDURE USP_SEL_CNoteAlloteBillCount(p_branchId INT,p_startNo TEXT,p_endNo TEXT)
SELECT COUNT(*) Total FROM BookingMaster WHERE p_branchId IN(0,branchId) AND cNoteNo+0 BETWEEN p_startNo AND p_endNo//
CREATE PROCEDURE USP_RPT_POD_Stock(p_branchId INT,p_fromDate TEXT,p_toDate TEXT)
SELECT * FROM OFDRpt WHERE p_branchId IN(0,branchId) AND CNoteDateIn(odDate,p_fromDate,p_toDate) AND fullCNoteNo NOT IN(SELECT IFNULL(FullCNoteNo,'') FROM PODOutwardDetails)//
CREATE PROCEDURE USP_RPT_Booking_Stock(p_branchId INT)
CALL USP_SEL_Pnd_OGMOutward(p_branchId,'','')//
DELIMITER ;
