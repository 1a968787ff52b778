CREATE OR REPLACE TABLE NoDeliveryReasonMaster (ndrId INT AUTO_INCREMENT PRIMARY KEY, reason VARCHAR(250), CreatedBy INT);
CREATE OR REPLACE TABLE ComplaintReasonMaster (corId INT AUTO_INCREMENT PRIMARY KEY, reason VARCHAR(250), CreatedBy INT);
CREATE OR REPLACE TABLE ConstantValueMaster (cvId INT AUTO_INCREMENT PRIMARY KEY, pName VARCHAR(50), pValue DECIMAL(18,2), CreatedBy INT);
CREATE OR REPLACE TABLE BroadcastMessageMaster (bmId INT AUTO_INCREMENT PRIMARY KEY, typeName VARCHAR(50), msg VARCHAR(500), startDate DATETIME, endDate DATETIME, fName VARCHAR(250), CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_INS_UPD_NoDeliveryReasonMaster(p_ndrId INT, p_reason VARCHAR(250), p_userID INT)
REPLACE INTO NoDeliveryReasonMaster VALUES (NULLIF(p_ndrId, 0), p_reason, p_userID)//
CREATE OR REPLACE PROCEDURE USP_GET_NoDeliveryReasonMaster(p_ndrId INT)
SELECT * FROM NoDeliveryReasonMaster WHERE p_ndrId = 0 OR ndrId = p_ndrId ORDER BY reason//
CREATE OR REPLACE PROCEDURE USP_DEL_NoDeliveryReasonMaster(p_ndrId INT)
DELETE FROM NoDeliveryReasonMaster WHERE ndrId = p_ndrId//
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ComplaintReasonMaster(p_corId INT, p_reason VARCHAR(250), p_userID INT)
REPLACE INTO ComplaintReasonMaster VALUES (NULLIF(p_corId, 0), p_reason, p_userID)//
CREATE OR REPLACE PROCEDURE USP_GET_ComplaintReasonMaster(p_corId INT)
SELECT * FROM ComplaintReasonMaster WHERE p_corId = 0 OR corId = p_corId ORDER BY reason//
CREATE OR REPLACE PROCEDURE USP_DEL_ComplaintReasonMaster(p_corID INT)
DELETE FROM ComplaintReasonMaster WHERE corId = p_corID//
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ConstantValueMaster(p_cvId INT, p_pName VARCHAR(50), p_pValue DECIMAL(18,2), p_userID INT)
REPLACE INTO ConstantValueMaster VALUES (NULLIF(p_cvId, 0), p_pName, p_pValue, p_userID)//
CREATE OR REPLACE PROCEDURE USP_GET_ConstantValueMaster(p_cvId INT)
SELECT * FROM ConstantValueMaster WHERE p_cvId = 0 OR cvId = p_cvId ORDER BY pName//
CREATE OR REPLACE PROCEDURE USP_DEL_ConstantValueMaster(p_cvId INT)
DELETE FROM ConstantValueMaster WHERE cvId = p_cvId//
CREATE OR REPLACE PROCEDURE USP_INS_UPD_BroadcastMessageMaster(p_bmId INT, p_typeName VARCHAR(50), p_msg VARCHAR(500), p_startDate DATETIME, p_endDate DATETIME, p_fName VARCHAR(250), p_userID INT)
REPLACE INTO BroadcastMessageMaster VALUES (NULLIF(p_bmId, 0), p_typeName, p_msg, p_startDate, p_endDate, p_fName, p_userID)//
CREATE OR REPLACE PROCEDURE USP_GET_BroadcastMessageMaster(p_bmId INT)
SELECT * FROM BroadcastMessageMaster WHERE p_bmId = 0 OR bmId = p_bmId ORDER BY startDate DESC//
CREATE OR REPLACE PROCEDURE USP_DEL_BroadcastMessageMaster(p_bmId INT)
DELETE FROM BroadcastMessageMaster WHERE bmId = p_bmId//
DELIMITER ;
