CREATE TABLE EWayData (EWId BIGINT AUTO_INCREMENT PRIMARY KEY,ewbNo BIGINT,ewayBillDate TEXT,genMode TEXT,userGstin TEXT,supplyType TEXT,subSupplyType TEXT,docType TEXT,docDate TEXT,docNo TEXT,fromGstin TEXT,fromTrdName TEXT,fromAddr1 TEXT,fromAddr2 TEXT,fromPlace TEXT,fromPincode INT,fromStateCode INT,toGstin TEXT,toTrdName TEXT,toAddr1 TEXT,toAddr2 TEXT,toPincode INT,toStateCode INT,totalValue DEC(18,2),totInvValue DEC(18,2),cgstValue DEC(18,2),sgstValue DEC(18,2),igstValue DEC(18,2),cessValue DEC(18,2),transporterId TEXT,transporterName TEXT,status TEXT,actualDist INT,noValidDays INT,validUpto DATETIME,extendedTimes INT,rejectStatus TEXT,vehicleType TEXT,actFromStateCode INT,actToStateCode INT,transactionType INT,otherValue DEC(18,2),cessNonAdvolValue DEC(18,2),userId INT,branchId INT);
CREATE TABLE EWayItemData (EWIId BIGINT AUTO_INCREMENT PRIMARY KEY,EWId BIGINT,itemNo INT,productId BIGINT,productName TEXT,productDesc TEXT,hsnCode BIGINT,quantity DEC(18,2),qtyUnit TEXT,cgstRate DEC(18,2),sgstRate DEC(18,2),igstRate DEC(18,2),cessRate DEC(18,2),cessNonAdvol DEC(18,2),taxableAmount DEC(18,2),userId INT);
CREATE TABLE EWayVehicleData (EWVId BIGINT AUTO_INCREMENT PRIMARY KEY,EWId BIGINT,updMode TEXT,vehicleNo TEXT,fromPlace TEXT,fromState INT,tripshtNo BIGINT,userGSTINTransin TEXT,enteredDate TEXT,transMode TEXT,transDocNo TEXT,transDocDate TEXT,groupNo TEXT,userId INT);
CREATE TABLE BookingEWayBill (BEWId BIGINT AUTO_INCREMENT PRIMARY KEY,BookingId INT,EWayBillNo TEXT,EWayBillDate TEXT,ExpiryDate DATETIME,CosignorName TEXT,ConsignorGSTIN TEXT,TransporterName TEXT,TransporterGSTIN TEXT,InvoiceNo TEXT,InvoieValue DEC(18,2),InvDate TEXT,JsonData TEXT,userId INT,SkipExt BOOL DEFAULT 0);
CREATE TABLE OFDConEWayBill (ODId INT PRIMARY KEY,conEWBillNo TEXT,conEWBillDate TEXT,conEWBMode TEXT,userId INT);
-- the API client's log; written outside this code
CREATE TABLE IF NOT EXISTS APIHitLog (Id BIGINT AUTO_INCREMENT PRIMARY KEY,APIName TEXT,eWayNo TEXT,IsSuccess BOOL,Response TEXT,HitDate DATETIME);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_EWayData(p_ewbNo BIGINT,p_ewayBillDate TEXT,p_genMode TEXT,p_userGstin TEXT,p_supplyType TEXT,p_subSupplyType TEXT,p_docType TEXT,p_docDate TEXT,p_docNo TEXT,p_fromGstin TEXT,p_fromTrdName TEXT,p_fromAddr1 TEXT,p_fromAddr2 TEXT,p_fromPlace TEXT,p_fromPincode INT,p_fromStateCode INT,p_toGstin TEXT,p_toTrdName TEXT,p_toAddr1 TEXT,p_toAddr2 TEXT,p_toPincode INT,p_toStateCode INT,p_totalValue DEC(18,2),p_totInvValue DEC(18,2),p_cgstValue DEC(18,2),p_sgstValue DEC(18,2),p_igstValue DEC(18,2),p_cessValue DEC(18,2),p_transporterId TEXT,p_transporterName TEXT,p_status TEXT,p_actualDist INT,p_noValidDays INT,p_validUpto DATETIME,p_extendedTimes INT,p_rejectStatus TEXT,p_vehicleType TEXT,p_actFromStateCode INT,p_actToStateCode INT,p_transactionType INT,p_otherValue DEC(18,2),p_cessNonAdvolValue DEC(18,2),p_userId INT,p_branchId INT,OUT p_EWId BIGINT)
BEGIN
INSERT INTO EWayData VALUES(NULL,p_ewbNo,p_ewayBillDate,p_genMode,p_userGstin,p_supplyType,p_subSupplyType,p_docType,p_docDate,p_docNo,p_fromGstin,p_fromTrdName,p_fromAddr1,p_fromAddr2,p_fromPlace,p_fromPincode,p_fromStateCode,p_toGstin,p_toTrdName,p_toAddr1,p_toAddr2,p_toPincode,p_toStateCode,p_totalValue,p_totInvValue,p_cgstValue,p_sgstValue,p_igstValue,p_cessValue,p_transporterId,p_transporterName,p_status,p_actualDist,p_noValidDays,p_validUpto,p_extendedTimes,p_rejectStatus,p_vehicleType,p_actFromStateCode,p_actToStateCode,p_transactionType,p_otherValue,p_cessNonAdvolValue,p_userId,p_branchId);
SET p_EWId=LAST_INSERT_ID();
END//
CREATE PROCEDURE USP_INS_UPD_EWayItemData(p_EWIId BIGINT,p_EWId BIGINT,p_itemNo INT,p_productId BIGINT,p_productName TEXT,p_productDesc TEXT,p_hsnCode BIGINT,p_quantity DEC(18,2),p_qtyUnit TEXT,p_cgstRate DEC(18,2),p_sgstRate DEC(18,2),p_igstRate DEC(18,2),p_cessRate DEC(18,2),p_cessNonAdvol DEC(18,2),p_taxableAmount DEC(18,2),p_userId INT)
REPLACE INTO EWayItemData VALUES(NULLIF(p_EWIId,0),p_EWId,p_itemNo,p_productId,p_productName,p_productDesc,p_hsnCode,p_quantity,p_qtyUnit,p_cgstRate,p_sgstRate,p_igstRate,p_cessRate,p_cessNonAdvol,p_taxableAmount,p_userId)//
CREATE PROCEDURE USP_INS_UPD_EWayVehicleData(p_EWVId BIGINT,p_EWId BIGINT,p_updMode TEXT,p_vehicleNo TEXT,p_fromPlace TEXT,p_fromState INT,p_tripshtNo BIGINT,p_userGSTINTransin TEXT,p_enteredDate TEXT,p_transMode TEXT,p_transDocNo TEXT,p_transDocDate TEXT,p_groupNo TEXT,p_userId INT)
REPLACE INTO EWayVehicleData VALUES(NULLIF(p_EWVId,0),p_EWId,p_updMode,p_vehicleNo,p_fromPlace,p_fromState,p_tripshtNo,p_userGSTINTransin,p_enteredDate,p_transMode,p_transDocNo,p_transDocDate,p_groupNo,p_userId)//
CREATE PROCEDURE USP_INS_UPD_BookingEWayBill(p_BookingId INT,p_EWayBillNo TEXT,p_EWayBillDate TEXT,p_ExpiryDate DATETIME,p_CosignorName TEXT,p_ConsignorGSTIN TEXT,p_TransporterName TEXT,p_TransporterGSTIN TEXT,p_InvoiceNo TEXT,p_InvoieValue DEC(18,2),p_InvDate TEXT,p_JsonData TEXT,p_userId INT)
INSERT INTO BookingEWayBill VALUES(NULL,p_BookingId,p_EWayBillNo,p_EWayBillDate,p_ExpiryDate,p_CosignorName,p_ConsignorGSTIN,p_TransporterName,p_TransporterGSTIN,p_InvoiceNo,p_InvoieValue,p_InvDate,p_JsonData,p_userId,0)//
CREATE PROCEDURE USP_SEL_BookingEWayBill(p_bookinId INT,p_EWayBill TEXT)
SELECT * FROM BookingEWayBill WHERE p_bookinId IN(0,BookingId) AND p_EWayBill IN('',EWayBillNo)//
CREATE PROCEDURE USP_DEL_BookingEWayBill(p_bookingId INT,p_eWayBillNo TEXT)
DELETE FROM BookingEWayBill WHERE BookingId=p_bookingId AND EWayBillNo=p_eWayBillNo//
CREATE PROCEDURE USP_SEL_EWayBillForExtendValidity()
SELECT e.*,fullCNoteNo FROM BookingEWayBill e LEFT JOIN BookingMaster ON bID=BookingId WHERE NOT SkipExt AND ExpiryDate BETWEEN NOW()-INTERVAL 8 HOUR AND NOW()+INTERVAL 8 HOUR//
CREATE PROCEDURE USP_UPD_ExtendEWayValidit(p_bookingId INT,p_eWayNo TEXT,p_ExpDate DATETIME)
UPDATE BookingEWayBill SET ExpiryDate=p_ExpDate WHERE BookingId=p_bookingId AND EWayBillNo=p_eWayNo//
CREATE PROCEDURE USP_UPD_BookingEWaySkipExt(p_BEWId BIGINT,p_SkipExt BOOL,p_userId INT)
UPDATE BookingEWayBill SET SkipExt=p_SkipExt WHERE BEWId=p_BEWId//
CREATE PROCEDURE USP_SEL_Last_APIHitLog(p_APIName TEXT)
SELECT * FROM APIHitLog WHERE APIName=p_APIName ORDER BY Id DESC LIMIT 1//
CREATE PROCEDURE USP_RPT_APIHitLog(p_FromDate TEXT,p_ToDate TEXT,p_APIName TEXT,p_IsSuccess TEXT,p_eWayNo TEXT)
SELECT * FROM APIHitLog WHERE (p_FromDate='' OR DATE(HitDate)>=p_FromDate) AND (p_ToDate='' OR DATE(HitDate)<=p_ToDate) AND p_APIName IN('','All',APIName) AND p_IsSuccess IN('','All',IsSuccess) AND p_eWayNo IN('',eWayNo)//
CREATE PROCEDURE USP_SEL_CNoteForGenConEWay(p_OgmMId INT)
SELECT e.*,b.fullCNoteNo,m.vehicleNo,conEWBillNo FROM OGMOutwardDetails d JOIN BookingMaster b ON b.fullCNoteNo=d.fullCNoteNo JOIN BookingEWayBill e ON BookingId=bID
JOIN OGMOutwardMaster m ON m.OGMMId=d.OGMMId WHERE m.OGMMId=p_OgmMId//
CREATE PROCEDURE USP_RPT_OGMConsolidatedEWayBill(p_OgmMId INT)
CALL USP_SEL_CNoteForGenConEWay(p_OgmMId)//
CREATE PROCEDURE USP_UPD_OGMConEWayBill(p_OgmId INT,p_conEWBillNo TEXT,p_conEWBillDate TEXT,p_conEWBMode TEXT,p_userId INT)
UPDATE OGMOutwardMaster SET conEWBillNo=p_conEWBillNo,conEWBillDate=p_conEWBillDate,conEWBMode=p_conEWBMode WHERE OGMMId=p_OgmId//
CREATE PROCEDURE USP_UPD_OGMOutward_VehicleNo(p_OgmId INT,p_VehicleNo TEXT,p_UserId INT)
UPDATE OGMOutwardMaster SET vehicleNo=p_VehicleNo WHERE OGMMId=p_OgmId//
CREATE PROCEDURE USP_SEL_CNoteForGenConEWay_ODF(p_ODId INT)
SELECT e.*,b.fullCNoteNo,m.vehicleNo,c.* FROM OutForDeliveryDetails d JOIN BookingMaster b ON b.fullCNoteNo=d.fullCNoteNo JOIN BookingEWayBill e ON BookingId=bID
JOIN OutForDeliveryMaster m ON m.odId=d.odId LEFT JOIN OFDConEWayBill c ON c.ODId=m.odId WHERE m.odId=p_ODId//
CREATE PROCEDURE USP_RPT_OFDConsolidatedEWayBill(p_ODId INT)
CALL USP_SEL_CNoteForGenConEWay_ODF(p_ODId)//
CREATE PROCEDURE USP_UPD_OFDConEWayBill(p_ODId INT,p_conEWBillNo TEXT,p_conEWBillDate TEXT,p_conEWBMode TEXT,p_userId INT)
REPLACE INTO OFDConEWayBill VALUES(p_ODId,p_conEWBillNo,p_conEWBillDate,p_conEWBMode,p_userId)//
CREATE PROCEDURE USP_UPD_OFDOutward_VehicleNo(p_ODId INT,p_VehicleNo TEXT,p_UserId INT)
UPDATE OutForDeliveryMaster SET vehicleNo=p_VehicleNo WHERE odId=p_ODId//
DELIMITER ;
