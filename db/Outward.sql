CREATE TABLE LocalOutwardMaster (lomId INT AUTO_INCREMENT PRIMARY KEY,branchID INT,outType TEXT,manifestNo TEXT,forwardTo INT,deliveryBoyName TEXT,outwarddate DATETIME,TotalWeightKgs INT,totalWeightGms INT,totalNoOfPcs INT,remarks TEXT,isPrint BOOL,userID INT,stateId INT,TotalToPayAmount DEC(18,2),isConfirm BOOL);
CREATE TABLE LocalOutwardDetails (lodId INT AUTO_INCREMENT PRIMARY KEY,lomId INT,pId INT,prefix TEXT,fullCNoteNo TEXT,awbNo TEXT,masterCNoteNo TEXT,weightKgs INT,weightGms INT,noOfPcs INT,remarks TEXT,isReceived BOOL,userID INT,ToPayAmount DEC(18,2),IsFullOutward BOOL,receivedBy INT);
CREATE TABLE OGMOutwardMaster (OGMMId INT AUTO_INCREMENT PRIMARY KEY,outTypeId TEXT,ogmNo TEXT,outwardDate DATETIME,outModeId TEXT,forwardedId INT,otc TEXT,isPrime BOOL,remarks TEXT,userID INT,stateId INT,totalWt DEC(18,2),totalPcs INT,doxType TEXT,vehicleNo TEXT,driverId INT,driverName TEXT,driverMobileNo TEXT,isConfirm BOOL,conEWBillNo TEXT,conEWBillDate TEXT,conEWBMode TEXT);
CREATE TABLE OGMOutwardDetails (OGMDId INT AUTO_INCREMENT PRIMARY KEY,OGMMId INT,pId INT,prefix TEXT,fullCNoteNo TEXT,bagNo TEXT,bagType TEXT,cNoteNo TEXT,weightKgs INT,weightGms INT,noOfPcs INT,remarks TEXT,isReceived BOOL,isFullOutward BOOL,userID INT,destination INT,paper TEXT,receivedBy INT);
CREATE TABLE OGMOutwardPcsDetails (ogmopdid BIGINT AUTO_INCREMENT PRIMARY KEY,ogmoutwardDID BIGINT,pcNote TEXT,wtKg INT,wtGrm INT,chWt DEC(18,2),GUID TEXT);
CREATE TABLE CNoteAllotmentId (cNoteNo TEXT,fullCNoteNo VARCHAR(50) PRIMARY KEY,productId INT,prefix TEXT,alBranchId INT,alFrId INT,alClientId INT);
CREATE TABLE CNoteScanDetails (scanId BIGINT AUTO_INCREMENT PRIMARY KEY,branchId INT,scanType TEXT,InOutType TEXT,modeType TEXT,vehicleNO TEXT,wrongCity TEXT,outwardTo INT,cNoteSrNO TEXT,mCNote TEXT,UserID INT,scanDate DATETIME,UNIQUE (branchId,InOutType,cNoteSrNO,mCNote));
CREATE VIEW OGMOutwardView AS SELECT d.*,ogmNo,outwardDate,cityName FROM OGMOutwardDetails d JOIN OGMOutwardMaster USING (OGMMId) LEFT JOIN CityMaster ON cityID=destination;
DELIMITER //
-- Saves keep the old row's flags (MAX over it).
CREATE PROCEDURE USP_INS_UPD_LocalOutwardMaster(p_lomId INT,p_branchID INT,p_outType TEXT,p_manifestNo TEXT,p_forwardTo INT,p_deliveryBoyName TEXT,p_outwarddate DATETIME,p_TotalWeightKgs INT,p_totalWeightGms INT,p_totalNoOfPcs INT,p_remarks TEXT,p_isPrint BOOL,p_userID INT,p_stateId INT,p_TotalToPayAmount DEC(18,2),OUT p_idOut BIGINT)
BEGIN
REPLACE INTO LocalOutwardMaster SELECT NULLIF(p_lomId,0),p_branchID,p_outType,p_manifestNo,p_forwardTo,p_deliveryBoyName,p_outwarddate,p_TotalWeightKgs,p_totalWeightGms,p_totalNoOfPcs,p_remarks,p_isPrint,p_userID,p_stateId,p_TotalToPayAmount,IFNULL(MAX(isConfirm),0) FROM LocalOutwardMaster WHERE lomId=p_lomId;
SET p_idOut=IF(p_lomId>0,p_lomId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_LocalOutwardDetails(p_lodId INT,p_lomId INT,p_pId INT,p_prefix TEXT,p_fullCNoteNo TEXT,p_awbNo TEXT,p_masterCNoteNo TEXT,p_weightKgs INT,p_weightGms INT,p_noOfPcs INT,p_remarks TEXT,p_isReceived BOOL,p_userID INT,p_modifiedBy INT,p_ToPayAmount DEC(18,2),p_IsFullOutward BOOL)
REPLACE INTO LocalOutwardDetails SELECT NULLIF(p_lodId,0),p_lomId,p_pId,p_prefix,p_fullCNoteNo,p_awbNo,p_masterCNoteNo,p_weightKgs,p_weightGms,p_noOfPcs,p_remarks,p_isReceived,p_userID,p_ToPayAmount,p_IsFullOutward,MAX(receivedBy) FROM LocalOutwardDetails WHERE lodId=p_lodId//
CREATE PROCEDURE USP_SEL_LocalOutwardMaster(p_branchID INT,p_fromDate TEXT,p_toDate TEXT)
SELECT * FROM LocalOutwardMaster WHERE (p_branchID=0 OR branchID=p_branchID) AND (p_fromDate='' OR outwarddate>=p_fromDate) AND (p_toDate='' OR DATE(outwarddate)<=p_toDate)//
CREATE PROCEDURE USP_GET_LocalOutwardMaster(p_LOMId INT,p_userId INT,p_isConfirm BOOL)
SELECT * FROM LocalOutwardMaster WHERE (p_LOMId=0 OR lomId=p_LOMId) AND (p_userId=0 OR userID=p_userId) AND isConfirm=p_isConfirm//
CREATE PROCEDURE USP_SEL_MAX_LocalOutwardNo(p_prefix TEXT)
SELECT manifestNo FROM LocalOutwardMaster WHERE manifestNo LIKE CONCAT(p_prefix,'%') ORDER BY lomId DESC LIMIT 1//
CREATE PROCEDURE USP_UPD_LocalOutwardIsConfirm(p_lomId INT,p_isConfirm BOOL)
UPDATE LocalOutwardMaster SET isConfirm=p_isConfirm WHERE lomId=p_lomId//
CREATE PROCEDURE USP_RPT_LocalOutwardPrint(p_lomid INT)
SELECT d.*,manifestNo,outwarddate,branchID FROM LocalOutwardDetails d JOIN LocalOutwardMaster USING (lomId) WHERE lomId=p_lomid//
CREATE PROCEDURE USP_SEL_LocalOutwardByCNoteNO(p_branchId INT,p_cNoteNo TEXT)
SELECT d.*,manifestNo,outwarddate,branchID FROM LocalOutwardDetails d JOIN LocalOutwardMaster m USING (lomId) WHERE (p_branchId=0 OR branchID=p_branchId) AND d.fullCNoteNo=p_cNoteNo//
CREATE PROCEDURE USP_DEL_LocalOutwardDetail(p_lodid INT)
DELETE FROM LocalOutwardDetails WHERE lodId=p_lodid//
CREATE PROCEDURE USP_DEL_LocalOutward(p_lomId INT)
DELETE m,d FROM LocalOutwardMaster m LEFT JOIN LocalOutwardDetails d USING (lomId) WHERE m.lomId=p_lomId//
CREATE PROCEDURE USP_INS_UPD_OGMOutwardMaster(p_OGMMId INT,p_outTypeId TEXT,p_ogmNo TEXT,p_outwardDate DATETIME,p_outModeId TEXT,p_forwardedId INT,p_otc TEXT,p_isPrime BOOL,p_remarks TEXT,p_userID INT,p_stateId INT,p_totalWt DEC(18,2),p_totalPcs INT,p_doxType TEXT,p_vehicleNo TEXT,p_driverId INT,p_driverName TEXT,p_driverMobileNo TEXT,OUT p_idOut BIGINT)
BEGIN
REPLACE INTO OGMOutwardMaster SELECT NULLIF(p_OGMMId,0),p_outTypeId,p_ogmNo,p_outwardDate,p_outModeId,p_forwardedId,p_otc,p_isPrime,p_remarks,p_userID,p_stateId,p_totalWt,p_totalPcs,p_doxType,p_vehicleNo,p_driverId,p_driverName,p_driverMobileNo,
IFNULL(MAX(isConfirm),0),MAX(conEWBillNo),MAX(conEWBillDate),MAX(conEWBMode) FROM OGMOutwardMaster WHERE OGMMId=p_OGMMId;
SET p_idOut=IF(p_OGMMId>0,p_OGMMId,LAST_INSERT_ID());
END//
CREATE PROCEDURE USP_INS_UPD_OGMOutwardDetails(p_OGMDId INT,p_OGMMId INT,p_pId INT,p_prefix TEXT,p_fullCNoteNo TEXT,p_bagNo TEXT,p_bagType TEXT,p_cNoteNo TEXT,p_weightKgs INT,p_weightGms INT,p_noOfPcs INT,p_remarks TEXT,p_isReceived BOOL,p_isFullOutward BOOL,p_userID INT,p_modifiedBy INT,p_destination INT,p_paper TEXT,OUT p_idOut BIGINT)
BEGIN
REPLACE INTO OGMOutwardDetails SELECT NULLIF(p_OGMDId,0),p_OGMMId,p_pId,p_prefix,p_fullCNoteNo,p_bagNo,p_bagType,p_cNoteNo,p_weightKgs,p_weightGms,p_noOfPcs,p_remarks,p_isReceived,p_isFullOutward,p_userID,p_destination,p_paper,MAX(receivedBy) FROM OGMOutwardDetails WHERE OGMDId=p_OGMDId;
SET p_idOut=IF(p_OGMDId>0,p_OGMDId,LAST_INSERT_ID());
END//
-- An OGM's branch is the (branch) user that saved it; isConfirm -1=any.
CREATE PROCEDURE USP_SEL_OGMOutwardMaster(p_outwardMID INT,p_userId INT,p_isConfirm INT,p_fromDate TEXT,p_toDate TEXT,p_branchId INT,p_ogmNo TEXT)
SELECT * FROM OGMOutwardMaster WHERE (p_outwardMID=0 OR OGMMId=p_outwardMID) AND (p_userId=0 OR userID=p_userId) AND (p_isConfirm < 0 OR isConfirm=p_isConfirm) AND (p_fromDate='' OR outwardDate>=p_fromDate)
AND (p_toDate='' OR DATE(outwardDate)<=p_toDate) AND (p_branchId=0 OR userID=p_branchId) AND (p_ogmNo='' OR ogmNo=p_ogmNo)//
CREATE PROCEDURE USP_GET_OGMOutwardMaster(p_OGMOutwardMId INT,p_userId INT,p_isConfirm BOOL,p_fromDate TEXT,p_toDate TEXT,p_branchId INT,p_ogmNo TEXT)
CALL USP_SEL_OGMOutwardMaster(p_OGMOutwardMId,p_userId,p_isConfirm,p_fromDate,p_toDate,p_branchId,p_ogmNo)//
CREATE PROCEDURE USP_SEL_Max_OGMNo(p_prfix TEXT,p_branchId INT)
SELECT ogmNo FROM OGMOutwardMaster WHERE ogmNo LIKE CONCAT(p_prfix,'%') AND (p_branchId=0 OR userID=p_branchId) ORDER BY OGMMId DESC LIMIT 1//
CREATE PROCEDURE USP_SEL_MAX_OGMOutward_BagNo(p_brachId INT)
SELECT bagNo FROM OGMOutwardView WHERE userID=p_brachId AND bagNo>'' ORDER BY OGMDId DESC LIMIT 1//
CREATE PROCEDURE USP_UPD_OGMOutwardIsConfirm(p_ogmId INT,p_isConfirm BOOL)
UPDATE OGMOutwardMaster SET isConfirm=p_isConfirm WHERE OGMMId=p_ogmId//
CREATE PROCEDURE USP_UPD_OGMOutwardDetail_Paper(p_ogmOutwardDId INT,p_paper TEXT)
UPDATE OGMOutwardDetails SET paper=p_paper WHERE OGMDId=p_ogmOutwardDId//
CREATE PROCEDURE USP_GET_OGMOutwardDetail(p_odid BIGINT)
SELECT * FROM OGMOutwardView WHERE OGMDId=p_odid//
CREATE PROCEDURE USP_RPT_OGMOutwardPrint(p_ogmOutwardMid INT)
SELECT * FROM OGMOutwardView WHERE OGMMId=p_ogmOutwardMid//
CREATE PROCEDURE USP_SEL_OGMOUtwardByOGMNo(p_ogmNO TEXT)
SELECT * FROM OGMOutwardView WHERE ogmNo=p_ogmNO//
CREATE PROCEDURE USP_SEL_OGMOUtwardByBagNo(p_bagNo TEXT,p_orgiginId INT)
SELECT * FROM OGMOutwardView WHERE bagNo=p_bagNo AND (p_orgiginId=0 OR userID=p_orgiginId)//
-- Received consignments of OGM p_ogmNo.
CREATE PROCEDURE USP_GET_OGMInwardforOGMOutward(p_ogmNo TEXT)
SELECT * FROM OGMOutwardView WHERE ogmNo=p_ogmNo AND isReceived//
CREATE PROCEDURE USP_CHK_OGMOutwardDetails(p_fullCNoteNo TEXT)
CALL USP_SEL_CHK_OGMOutwardDetailsByCNoteNo(p_fullCNoteNo,0)//
CREATE PROCEDURE USP_SEL_CHK_OGMOutwardDetailsByCNoteNo(p_cnote TEXT,p_OGMODID INT)
SELECT * FROM OGMOutwardView WHERE fullCNoteNo=p_cnote AND OGMDId<>p_OGMODID//
CREATE PROCEDURE USP_DEL_OGMOutwardDetail(p_odid BIGINT)
DELETE FROM OGMOutwardDetails WHERE OGMDId=p_odid//
CREATE PROCEDURE USP_DEL_OGMOutward(p_ogmOutwatdId INT)
DELETE m,d FROM OGMOutwardMaster m LEFT JOIN OGMOutwardDetails d USING (OGMMId) WHERE m.OGMMId=p_ogmOutwatdId//
CREATE PROCEDURE USP_SEL_Pnd_OGMOutward(p_branchId INT,p_pndDate TEXT,p_CityIds TEXT)
SELECT b.*,cityName FROM BookingMaster b LEFT JOIN CityMaster ON cityID=destination WHERE branchId=p_branchId
AND (p_pndDate='' OR DATE(bookingdate)<=p_pndDate) AND (p_CityIds='' OR FIND_IN_SET(destination,p_CityIds)) AND fullCNoteNo NOT IN (SELECT IFNULL(fullCNoteNo,'') FROM OGMOutwardDetails)//
CREATE PROCEDURE USP_INS_UPD_OGMOutwardPcsDetails(p_ogmopdid BIGINT,p_ogmoutwardDID BIGINT,p_pcNote TEXT,p_wtKg INT,p_wtGrm INT,p_chWt DEC(18,2),p_GUID TEXT)
REPLACE INTO OGMOutwardPcsDetails VALUES (NULLIF(p_ogmopdid,0),p_ogmoutwardDID,p_pcNote,p_wtKg,p_wtGrm,p_chWt,p_GUID)//
CREATE PROCEDURE USP_SEL_OGM_OutwardPcsDetails_ByGUID(p_guid TEXT)
SELECT * FROM OGMOutwardPcsDetails WHERE GUID=p_guid//
CREATE PROCEDURE USP_SEL_OGM_OutwardPcsDetails(p_ogmopdid BIGINT,p_ogmoutwardDID BIGINT)
SELECT * FROM OGMOutwardPcsDetails WHERE (p_ogmopdid=0 OR ogmopdid=p_ogmopdid) AND (p_ogmoutwardDID=0 OR ogmoutwardDID=p_ogmoutwardDID)//
CREATE PROCEDURE USP_DEL_OGMOutwardPcsDetails(p_ogmopdid BIGINT)
DELETE FROM OGMOutwardPcsDetails WHERE ogmopdid=p_ogmopdid//
CREATE PROCEDURE USP_SEL_PND_OGMOutwardPcs(p_bookingID INT)
SELECT * FROM BookingDetails WHERE bookingId=p_bookingID AND pCNoteNo NOT IN (SELECT IFNULL(pcNote,'') FROM OGMOutwardPcsDetails)//
CREATE PROCEDURE USP_INS_UPD_CNoteAllotmentId(p_cNoteNo TEXT,p_fullCNoteNo TEXT,p_productId INT,p_prefix TEXT,p_alBranchId INT,p_alFrId INT,p_alClientId INT)
REPLACE INTO CNoteAllotmentId VALUES (p_cNoteNo,p_fullCNoteNo,p_productId,p_prefix,p_alBranchId,p_alFrId,p_alClientId)//
CREATE PROCEDURE USP_SEL_CNoteAllotmentIds(p_cnoteNo TEXT)
SELECT * FROM CNoteAllotmentId WHERE fullCNoteNo=p_cnoteNo//
CREATE PROCEDURE USP_SEL_OGMOutward_CNoteAlloment()
SELECT DISTINCT cNoteNo,fullCNoteNo,pId productId,prefix FROM OGMOutwardDetails WHERE fullCNoteNo NOT IN (SELECT fullCNoteNo FROM CNoteAllotmentId)//
-- A repeated scan (UNIQUE key) gives -1.
CREATE PROCEDURE USP_INS_CNoteScanDetails(p_branchId INT,p_scanType TEXT,p_InOutType TEXT,p_modeType TEXT,p_vehicleNO TEXT,p_wrongCity TEXT,p_outwardTo INT,p_cNoteSrNO TEXT,p_mCNote TEXT,p_UserID INT,OUT p_idOut BIGINT)
BEGIN
INSERT IGNORE INTO CNoteScanDetails VALUES (NULL,p_branchId,p_scanType,p_InOutType,p_modeType,p_vehicleNO,p_wrongCity,p_outwardTo,p_cNoteSrNO,p_mCNote,p_UserID,NOW());
SET p_idOut=IF(ROW_COUNT()>0,LAST_INSERT_ID(),-1);
END//
DELIMITER ;
