CREATE TABLE QuotationMaster (qId INT AUTO_INCREMENT PRIMARY KEY, branchType VARCHAR(50), billId INT, QType VARCHAR(50), dbId INT, crossingType VARCHAR(50), userID INT, branchId INT, devChg DEC(18,2), fuelChg DEC(18,2), DocketCharges DEC(18,2), IsRateEdit BOOL, IsFuelOnBasic BOOL);
CREATE TABLE QuotationDetails (qdId INT AUTO_INCREMENT PRIMARY KEY, qId INT, modeId VARCHAR(50), typeId VARCHAR(50), pId INT, dType VARCHAR(50), destId INT, rateType VARCHAR(50), startWt DEC(18,2), endWt DEC(18,2), slabWt DEC(18,2), rate DEC(18,2), ItemName VARCHAR(50), ItemCategory VARCHAR(50), MinFreight DEC(18,2), MinWtPerPcs DEC(18,2), userID INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_QuotationMaster(p_qId INT, p_branchType VARCHAR(50), p_billId INT, p_QType VARCHAR(50), p_dbId INT, p_crossingType VARCHAR(50), p_userID INT, p_branchId INT, p_devChg DEC(18,2), p_fuelChg DEC(18,2), p_DocketCharges DEC(18,2), p_IsRateEdit BOOL, p_IsFuelOnBasic BOOL, OUT p_outReturnID BIGINT)
BEGIN REPLACE INTO QuotationMaster VALUES(NULLIF(p_qId,0),p_branchType,p_billId,p_QType,p_dbId,p_crossingType,p_userID,p_branchId,p_devChg,p_fuelChg,p_DocketCharges,p_IsRateEdit,p_IsFuelOnBasic); SET p_outReturnID=IF(p_qId>0,p_qId,LAST_INSERT_ID()); END//
CREATE PROCEDURE USP_INS_UPD_QuotationDetails(p_qdId INT, p_qId INT, p_modeId VARCHAR(50), p_typeId VARCHAR(50), p_pId INT, p_dType VARCHAR(50), p_destId INT, p_rateType VARCHAR(50), p_startWt DEC(18,2), p_endWt DEC(18,2), p_slabWt DEC(18,2), p_rate DEC(18,2), p_ItemName VARCHAR(50), p_ItemCategory VARCHAR(50), p_MinFreight DEC(18,2), p_MinWtPerPcs DEC(18,2), p_userID INT)
REPLACE INTO QuotationDetails VALUES(NULLIF(p_qdId,0),p_qId,p_modeId,p_typeId,p_pId,p_dType,p_destId,p_rateType,p_startWt,p_endWt,p_slabWt,p_rate,p_ItemName,p_ItemCategory,p_MinFreight,p_MinWtPerPcs,p_userID)//
CREATE PROCEDURE USP_GET_QuotationMaster(p_QId INT)
SELECT m.*, d.*, d.pId ProductId, d.dType DestinationType, b.sbID SBranchId FROM QuotationMaster m LEFT JOIN QuotationDetails d USING(qId) LEFT JOIN BranchMaster b ON b.bID=m.branchId WHERE qId=p_QId//
CREATE PROCEDURE USP_SEL_Quotation_ByBillingId(p_branchType VARCHAR(50), p_billingId INT)
SELECT m.*, d.*, d.pId ProductId, d.dType DestinationType, b.sbID SBranchId FROM QuotationMaster m  JOIN QuotationDetails d USING(qId) LEFT JOIN BranchMaster b ON b.bID=m.branchId WHERE m.branchType=p_branchType AND m.billId=p_billingId//
CREATE PROCEDURE USP_GET_QuotationMasterSearch(p_branchId INT, p_bType VARCHAR(50), p_billId INT, p_cType VARCHAR(50))
SELECT * FROM QuotationMaster WHERE p_branchId IN(0,branchId) AND p_bType IN('','All',branchType) AND p_billId IN(0,billId) AND p_cType IN('','All',crossingType)//
CREATE PROCEDURE USP_DEL_QuotationMaster(p_QId INT)
DELETE m, d FROM QuotationMaster m LEFT JOIN QuotationDetails d USING(qId) WHERE m.qId=p_QId//
CREATE PROCEDURE USP_DEL_QuotationDetails(p_QDId INT)
DELETE FROM QuotationDetails WHERE qdId=p_QDId//
DELIMITER ;
