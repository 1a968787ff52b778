CREATE TABLE InvoiceReceipt (irid BIGINT AUTO_INCREMENT PRIMARY KEY, imid INT, vouNo VARCHAR(50), vouDate DATETIME, payMode VARCHAR(50), payDetails VARCHAR(50), chqDate VARCHAR(50), bankName VARCHAR(50), dedAmt DEC(18,2), dedReason VARCHAR(50), recAmt DEC(18,2), balAmt DEC(18,2), senderBank VARCHAR(50), userID INT);
DELIMITER //
CREATE PROCEDURE USP_GET_InvoiceMaster_ForReceipt(p_imId INT, p_branchId INT, p_branchType VARCHAR(50), p_billingId INT, p_crossingType VARCHAR(50), p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_invType INT, p_invStatus INT, p_empID INT)
CALL USP_GET_InvoiceMaster(p_imId, p_branchId, '', p_branchType, p_billingId, p_crossingType, p_fromDate, p_toDate, p_invType, p_invStatus, p_empID)//
CREATE PROCEDURE USP_INS_UPD_InvoiceReceipt(p_irid BIGINT, p_imid INT, p_vouNo VARCHAR(50), p_vouDate VARCHAR(20), p_payMode VARCHAR(50), p_payDetails VARCHAR(50), p_chqDate VARCHAR(50), p_bankName VARCHAR(50), p_dedAmt DEC(18,2), p_dedReason VARCHAR(50), p_recAmt DEC(18,2), p_balAmt DEC(18,2), p_senderBank VARCHAR(50), p_userID INT)
REPLACE INTO InvoiceReceipt VALUES(NULLIF(p_irid,0),p_imid,p_vouNo,p_vouDate,p_payMode,p_payDetails,p_chqDate,p_bankName,p_dedAmt,p_dedReason,p_recAmt,p_balAmt,p_senderBank,p_userID)//
CREATE PROCEDURE USP_SEL_Max_ReceiptNo(p_vouNo VARCHAR(50))
SELECT IFNULL(MAX(vouNo),'') MaxVouNo FROM InvoiceReceipt WHERE vouNo LIKE CONCAT(p_vouNo,'-%')//
CREATE PROCEDURE USP_SEL_InvoiceReceipt(p_irid BIGINT, p_imid INT)
SELECT r.*, m.billNo, m.netAmt FROM InvoiceReceipt r JOIN InvoiceMaster m USING(imId) WHERE p_irid IN(0,irid) AND p_imid IN(0,imId)//
CREATE PROCEDURE USP_DEL_InvoiceReceipt(p_irid INT)
DELETE FROM InvoiceReceipt WHERE irid=p_irid//
DELIMITER ;
