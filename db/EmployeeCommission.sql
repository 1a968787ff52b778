CREATE TABLE EmployeeCommission (ECId BIGINT AUTO_INCREMENT PRIMARY KEY, BranchId INT, CRNo VARCHAR(50), CDate DATETIME, TotalAmount DEC(18,2), TotalPaidAmount DEC(18,2), PayMode VARCHAR(50), PayDate DATETIME, TDSPer DEC(18,2), TDSAmount DEC(18,2), NetAmount DEC(18,2), PaymentDetails VARCHAR(50), userID INT);
CREATE TABLE EmployeeCommissionDetail (ECDId BIGINT AUTO_INCREMENT PRIMARY KEY, ECId BIGINT, IMId INT, NetForCommission DEC(18,2), CommPer DEC(18,2), CommAmount DEC(18,2), paidCommAmount DEC(18,2), userID INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_EmployeeCommission(p_ECId BIGINT, p_BranchId INT, p_CRNo VARCHAR(50), p_CDate DATETIME, p_TotalAmount DEC(18,2), p_TotalPaidAmount DEC(18,2), p_PayMode VARCHAR(50), p_PayDate DATETIME, p_TDSPer DEC(18,2), p_TDSAmount DEC(18,2), p_NetAmount DEC(18,2), p_PaymentDetails VARCHAR(50), p_userID INT, OUT p_param BIGINT)
BEGIN REPLACE INTO EmployeeCommission VALUES(NULLIF(p_ECId,0),p_BranchId,p_CRNo,p_CDate,p_TotalAmount,p_TotalPaidAmount,p_PayMode,p_PayDate,p_TDSPer,p_TDSAmount,p_NetAmount,p_PaymentDetails,p_userID); SET p_param=IF(p_ECId>0,p_ECId,LAST_INSERT_ID()); END//
CREATE PROCEDURE USP_INS_UPD_EmployeeCommissionDetail(p_ECDId BIGINT, p_ECId BIGINT, p_IMId INT, p_NetForCommission DEC(18,2), p_CommPer DEC(18,2), p_CommAmount DEC(18,2), p_paidCommAmount DEC(18,2), p_userID INT)
REPLACE INTO EmployeeCommissionDetail VALUES(NULLIF(p_ECDId,0),p_ECId,p_IMId,p_NetForCommission,p_CommPer,p_CommAmount,p_paidCommAmount,p_userID)//
CREATE PROCEDURE USP_SEL_EmployeeCommission(p_ECID BIGINT, p_branchId INT)
SELECT * FROM EmployeeCommission WHERE p_ECID IN(0,ECId) AND p_branchId IN(0,BranchId)//
CREATE PROCEDURE USP_SEL_EmployeeCommissionDetail(p_ECID BIGINT, p_ECDId INT)
SELECT d.*, e.CRNo, e.CDate, e.PayMode, m.billNo, m.billDate FROM EmployeeCommissionDetail d JOIN EmployeeCommission e USING(ECId) LEFT JOIN InvoiceMaster m USING(IMId) WHERE p_ECID IN(0,ECId) AND p_ECDId IN(0,ECDId)//
CREATE PROCEDURE USP_SEL_EmployeeCommDetails(p_imId INT)
SELECT d.*, e.CRNo, e.CDate, e.PayMode, m.billNo, m.billDate FROM EmployeeCommissionDetail d JOIN EmployeeCommission e USING(ECId) LEFT JOIN InvoiceMaster m USING(IMId) WHERE IMId=p_imId//
CREATE PROCEDURE USP_RPT_CommissionPaidPrint(p_ECID INT)
SELECT d.*, e.CRNo, e.CDate, e.PayMode, m.billNo, m.billDate FROM EmployeeCommissionDetail d JOIN EmployeeCommission e USING(ECId) LEFT JOIN InvoiceMaster m USING(IMId) WHERE ECId=p_ECID//
CREATE PROCEDURE USP_RPT_CommissionPaidList(p_branchId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_ClientId INT, p_DBID INT, p_InvoiceNo VARCHAR(50))
SELECT d.*, e.CRNo, e.CDate, e.PayMode, m.billNo, m.billDate FROM EmployeeCommissionDetail d JOIN EmployeeCommission e USING(ECId) LEFT JOIN InvoiceMaster m USING(IMId) LEFT JOIN ClientMaster c ON c.clientID=m.billId
WHERE p_branchId IN(0,e.BranchId) AND fnBillPeriod(e.CDate,p_fromDate,p_toDate) AND p_ClientId IN(0,m.billId) AND p_DBID IN(0,c.dbid) AND p_InvoiceNo IN('',m.billNo)//
CREATE PROCEDURE USP_DEL_EmployeeCommission(p_ECID BIGINT)
DELETE e, d FROM EmployeeCommission e LEFT JOIN EmployeeCommissionDetail d USING(ECId) WHERE e.ECId=p_ECID//
CREATE PROCEDURE USP_DEL_EmployeeCommDetails(p_ecdId BIGINT, p_ecId BIGINT)
DELETE FROM EmployeeCommissionDetail WHERE p_ecdId IN(0,ECDId) AND ECId=p_ecId//
CREATE PROCEDURE USP_SEL_Max_EmpCommCRNo(p_CRNo VARCHAR(50))
SELECT IFNULL(MAX(CRNo),'') MaxCRNo FROM EmployeeCommission WHERE CRNo LIKE CONCAT(p_CRNo,'-%')//
CREATE PROCEDURE USP_GET_EmployeeCommission_ForCalc(p_IMId VARCHAR(500))
SELECT m.imId, m.billNo, m.billDate, m.grossAmt NetForCommission, SUM(d.paidCommAmount) paidCommAmount FROM InvoiceMaster m LEFT JOIN EmployeeCommissionDetail d USING(imId) WHERE FIND_IN_SET(m.imId,p_IMId) GROUP BY m.imId//
-- commPaidStatus 1: paid, 2: not paid
CREATE PROCEDURE USP_GET_InvoiceMaster_ForEmpCommList(p_imId INT, p_branchId INT, p_branchType VARCHAR(50), p_billingId INT, p_crossingType VARCHAR(50), p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_invType INT, p_invStatus INT, p_commPaidStatus INT, p_empID INT, p_crNO VARCHAR(50), p_recFromDate VARCHAR(20), p_recToDate VARCHAR(20))
SELECT m.*, c.companyName, (SELECT SUM(paidCommAmount) FROM EmployeeCommissionDetail WHERE IMId=m.imId) paidCommAmount FROM InvoiceMaster m LEFT JOIN ClientMaster c ON m.branchType='CLIENT' AND c.clientID=m.billId
WHERE p_imId IN(0,m.imId) AND p_branchId IN(0,m.branchId) AND p_branchType IN('','All',m.branchType) AND p_billingId IN(0,m.billId) AND p_crossingType IN('','All',m.crossingType) AND fnBillPeriod(m.billDate,p_fromDate,p_toDate) AND p_invStatus IN(0,m.invStatus) AND p_empID IN(0,c.dbid) AND (p_invType=0 OR (IFNULL(m.IRN,'')>'')=(p_invType=1))
AND p_commPaidStatus IN(0,2-EXISTS(SELECT 1 FROM EmployeeCommissionDetail WHERE IMId=m.imId)) AND (p_crNO='' OR m.imId IN(SELECT IMId FROM EmployeeCommissionDetail JOIN EmployeeCommission USING(ECId) WHERE CRNo=p_crNO))
AND (p_recFromDate='' AND p_recToDate='' OR m.imId IN(SELECT imid FROM InvoiceReceipt WHERE fnBillPeriod(vouDate,p_recFromDate,p_recToDate)))//
DELIMITER ;
