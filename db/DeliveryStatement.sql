CREATE TABLE DelStaMaster (dsmId INT AUTO_INCREMENT PRIMARY KEY, typeId VARCHAR(50), dsmTypeId VARCHAR(50), dsmNo VARCHAR(50), dsmDate DATETIME, fromDate DATETIME, toDate DATETIME, totalAmt DEC(18,2), adjAmt DEC(18,2), netAmt DEC(18,2), branchId INT, billingId INT, userID INT);
CREATE TABLE DelStaDetails (dsdId INT AUTO_INCREMENT PRIMARY KEY, dsmId INT, bTypeId VARCHAR(50), bookingDate DATETIME, origin VARCHAR(50), bBranch VARCHAR(50), FullCNoteNo VARCHAR(50), status VARCHAR(50), inDate DATETIME, dId VARCHAR(50), bWeight DEC(18,2), outWeight DEC(18,2), inWeight DEC(18,2), NoOfPcs INT, amount DEC(18,2), userID INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_DelStaMaster(p_dsmId INT, p_typeId VARCHAR(50), p_dsmTypeId VARCHAR(50), p_dsmNo VARCHAR(50), p_dsmDate DATETIME, p_fromDate DATETIME, p_toDate DATETIME, p_totalAmt DEC(18,2), p_adjAmt DEC(18,2), p_netAmt DEC(18,2), p_branchId INT, p_billingId INT, p_userID INT, OUT p_OutputId BIGINT)
BEGIN REPLACE INTO DelStaMaster VALUES(NULLIF(p_dsmId,0),p_typeId,p_dsmTypeId,p_dsmNo,p_dsmDate,p_fromDate,p_toDate,p_totalAmt,p_adjAmt,p_netAmt,p_branchId,p_billingId,p_userID); SET p_OutputId=IF(p_dsmId>0,p_dsmId,LAST_INSERT_ID()); END//
CREATE PROCEDURE USP_INS_UPD_DelStaDetails(p_dsdId INT, p_dsmId INT, p_bTypeId VARCHAR(50), p_bookingDate DATETIME, p_origin VARCHAR(50), p_bBranch VARCHAR(50), p_FullCNoteNo VARCHAR(50), p_status VARCHAR(50), p_inDate DATETIME, p_dId VARCHAR(50), p_bWeight DEC(18,2), p_outWeight DEC(18,2), p_inWeight DEC(18,2), p_NoOfPcs INT, p_amount DEC(18,2), p_userID INT)
REPLACE INTO DelStaDetails VALUES(NULLIF(p_dsdId,0),p_dsmId,p_bTypeId,p_bookingDate,p_origin,p_bBranch,p_FullCNoteNo,p_status,p_inDate,p_dId,p_bWeight,p_outWeight,p_inWeight,p_NoOfPcs,p_amount,p_userID)//
CREATE PROCEDURE USP_GET_DelStaMaster(p_dsmId INT, p_branchId INT, p_dsmType VARCHAR(50), p_fromDate VARCHAR(20), p_toDate VARCHAR(20))
SELECT d.*, b.branchName FROM DelStaMaster d LEFT JOIN BranchMaster b ON b.bID=d.billingId WHERE p_dsmId IN(0,dsmId) AND p_branchId IN(0,branchId) AND p_dsmType IN('','All',dsmTypeId) AND fnBillPeriod(dsmDate,p_fromDate,p_toDate)//
CREATE PROCEDURE USP_SEL_MAX_DelStaNo(p_DSMNo VARCHAR(50), p_branchId INT)
SELECT IFNULL(MAX(dsmNo),'') MaxDSMNo FROM DelStaMaster WHERE branchId=p_branchId AND dsmNo LIKE CONCAT(p_DSMNo,'%')//
CREATE PROCEDURE USP_UPD_AdjAmountForDelSta(p_dsmId INT, p_adjAmt DEC(18,2), p_netAmt DEC(18,2))
UPDATE DelStaMaster SET adjAmt=p_adjAmt, netAmt=p_netAmt WHERE dsmId=p_dsmId//
CREATE PROCEDURE USP_GET_DelStaReceive(p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_branchId INT, p_type VARCHAR(50))
SELECT b.*, c.cityName, m.ogmNo, m.outwardDate, d.weightKgs outWeight FROM OGMOutwardDetails d JOIN OGMOutwardMaster m USING(OGMMId) JOIN BookingMaster b ON b.fullCNoteNo=d.fullCNoteNo LEFT JOIN CityMaster c ON c.cityID=b.destination WHERE m.forwardedId=p_branchId AND fnBillPeriod(m.outwardDate,p_fromDate,p_toDate) AND p_type IN('','All',b.typeId) AND NOT EXISTS(SELECT 1 FROM DelStaDetails WHERE FullCNoteNo=b.fullCNoteNo)//
CREATE PROCEDURE USP_GET_DelStaPay(p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_branchId INT, p_typeId VARCHAR(50))
SELECT b.*, c.cityName, m.ogmNo, m.outwardDate, d.weightKgs outWeight FROM OGMOutwardDetails d JOIN OGMOutwardMaster m USING(OGMMId) JOIN BookingMaster b ON b.fullCNoteNo=d.fullCNoteNo LEFT JOIN CityMaster c ON c.cityID=b.destination WHERE b.branchId=p_branchId AND fnBillPeriod(m.outwardDate,p_fromDate,p_toDate) AND p_typeId IN('','All',b.typeId) AND NOT EXISTS(SELECT 1 FROM DelStaDetails WHERE FullCNoteNo=b.fullCNoteNo)//
CREATE PROCEDURE USP_DEL_DelStatement(p_dsmid INT)
DELETE m, d FROM DelStaMaster m LEFT JOIN DelStaDetails d USING(dsmId) WHERE m.dsmId=p_dsmid//
DELIMITER ;
