CREATE TABLE CreditNoteMaster (cnId INT AUTO_INCREMENT PRIMARY KEY, branchId INT, branchType VARCHAR(50), billingId INT, cnNo VARCHAR(50), cnDate DATETIME, SAC VARCHAR(50), grossAmount DEC(18,2), cgst DEC(18,2), cgstAmt DEC(18,2), sgst DEC(18,2), sgstAmt DEC(18,2), igst DEC(18,2), igstAmt DEC(18,2), netAmount DEC(18,2), amountInWords VARCHAR(250), billFrom VARCHAR(50), userId INT, ackNo VARCHAR(50), IRN VARCHAR(100), dtAck DATETIME, signedQRCode TEXT);
CREATE TABLE CreditNoteDetails (cnDId INT AUTO_INCREMENT PRIMARY KEY, cnId INT, IMId INT, particulars VARCHAR(50), awbNo VARCHAR(50), amount DEC(18,2), userId INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_CreditNoteMaster(p_cnId INT, p_branchId INT, p_branchType VARCHAR(50), p_billingId INT, p_cnNo VARCHAR(50), p_cnDate VARCHAR(20), p_SAC VARCHAR(50), p_grossAmount DEC(18,2), p_cgst DEC(18,2), p_cgstAmt DEC(18,2), p_sgst DEC(18,2), p_sgstAmt DEC(18,2), p_igst DEC(18,2), p_igstAmt DEC(18,2), p_netAmount DEC(18,2), p_amountInWords VARCHAR(250), p_billFrom VARCHAR(50), p_userId INT, OUT p_retVal BIGINT)
BEGIN REPLACE INTO CreditNoteMaster SELECT NULLIF(p_cnId,0),p_branchId,p_branchType,p_billingId,p_cnNo,p_cnDate,p_SAC,p_grossAmount,p_cgst,p_cgstAmt,p_sgst,p_sgstAmt,p_igst,p_igstAmt,p_netAmount,p_amountInWords,p_billFrom,p_userId,m.ackNo,m.IRN,m.dtAck,m.signedQRCode FROM (SELECT 1)x LEFT JOIN CreditNoteMaster m ON m.cnId=p_cnId; SET p_retVal=IF(p_cnId>0,p_cnId,LAST_INSERT_ID()); END//
CREATE PROCEDURE USP_INS_UPD_CreditNoteDetails(p_cnDId INT, p_cnId INT, p_IMId INT, p_particulars VARCHAR(50), p_awbNo VARCHAR(50), p_amount DEC(18,2), p_userId INT, OUT p_retVal BIGINT)
BEGIN REPLACE INTO CreditNoteDetails VALUES(NULLIF(p_cnDId,0),p_cnId,p_IMId,p_particulars,p_awbNo,p_amount,p_userId); SET p_retVal=IF(p_cnDId>0,p_cnDId,LAST_INSERT_ID()); END//
CREATE PROCEDURE USP_GET_CreditNotePrint(p_cnId INT, p_imId INT)
SELECT d.*, m.cnNo, m.cnDate, m.netAmount, i.billNo FROM CreditNoteDetails d JOIN CreditNoteMaster m USING(cnId) LEFT JOIN InvoiceMaster i USING(imId) WHERE p_cnId IN(0,cnId) AND p_imId IN(0,d.IMId)//
CREATE PROCEDURE USP_SEL_MAX_CreditNote(p_CNNo VARCHAR(50), p_branchId INT)
SELECT IFNULL(MAX(cnNo),'') MaxCNNo FROM CreditNoteMaster WHERE branchId=p_branchId AND cnNo LIKE CONCAT(p_CNNo,'%')//
CREATE PROCEDURE USP_GET_CreditNoteMaster(p_cnId INT, p_branchId INT, p_cnType VARCHAR(50), p_branchType VARCHAR(50), p_billingId INT, p_fromDate VARCHAR(20), p_toDate VARCHAR(20))
SELECT * FROM CreditNoteMaster WHERE p_cnId IN(0,cnId) AND p_branchId IN(0,branchId) AND p_cnType IN('','All',billFrom) AND p_branchType IN('','All',branchType) AND p_billingId IN(0,billingId) AND fnBillPeriod(cnDate,p_fromDate,p_toDate)//
CREATE PROCEDURE USP_UPD_CreditNoteIRN(p_cnID INT, p_ackNo VARCHAR(50), p_IRN VARCHAR(100), p_dtAck DATETIME, p_signedQRCode TEXT, p_userId INT)
UPDATE CreditNoteMaster SET ackNo=p_ackNo, IRN=p_IRN, dtAck=p_dtAck, signedQRCode=p_signedQRCode WHERE cnId=p_cnID//
CREATE PROCEDURE USP_DEL_CreditNote(p_cnId INT)
DELETE m, d FROM CreditNoteMaster m LEFT JOIN CreditNoteDetails d USING(cnId) WHERE cnId=p_cnId//
DELIMITER ;
