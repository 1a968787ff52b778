CREATE TABLE NoDeliveryReasonMaster (ndrId INT AUTO_INCREMENT PRIMARY KEY, reason VARCHAR(250));
CREATE TABLE ComplaintReasonMaster (corId INT AUTO_INCREMENT PRIMARY KEY, reason VARCHAR(250));
CREATE TABLE ConstantValueMaster (cvId INT AUTO_INCREMENT PRIMARY KEY, pName VARCHAR(50), pValue DECIMAL(18,2));
CREATE TABLE BroadcastMessageMaster (bmId INT AUTO_INCREMENT PRIMARY KEY, typeName VARCHAR(50), msg VARCHAR(500), startDate DATETIME, endDate DATETIME, fName VARCHAR(250));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_NoDeliveryReasonMaster(p_ndrId INT, p_reason VARCHAR(250), p_userID INT)
REPLACE NoDeliveryReasonMaster VALUES (p_ndrId, p_reason)//
CREATE PROCEDURE USP_GET_NoDeliveryReasonMaster(p_ndrId INT)
SELECT * FROM NoDeliveryReasonMaster WHERE p_ndrId IN (0, ndrId)//
CREATE PROCEDURE USP_DEL_NoDeliveryReasonMaster(p_ndrId INT)
DELETE FROM NoDeliveryReasonMaster WHERE ndrId = p_ndrId//
CREATE PROCEDURE USP_INS_UPD_ComplaintReasonMaster(p_corId INT, p_reason VARCHAR(250), p_userID INT)
REPLACE ComplaintReasonMaster VALUES (p_corId, p_reason)//
CREATE PROCEDURE USP_GET_ComplaintReasonMaster(p_corId INT)
SELECT * FROM ComplaintReasonMaster WHERE p_corId IN (0, corId)//
CREATE PROCEDURE USP_DEL_ComplaintReasonMaster(p_corID INT)
DELETE FROM ComplaintReasonMaster WHERE corId = p_corID//
CREATE PROCEDURE USP_INS_UPD_ConstantValueMaster(p_cvId INT, p_pName VARCHAR(50), p_pValue DECIMAL(18,2), p_userID INT)
REPLACE ConstantValueMaster VALUES (p_cvId, p_pName, p_pValue)//
CREATE PROCEDURE USP_GET_ConstantValueMaster(p_cvId INT)
SELECT * FROM ConstantValueMaster WHERE p_cvId IN (0, cvId)//
CREATE PROCEDURE USP_DEL_ConstantValueMaster(p_cvId INT)
DELETE FROM ConstantValueMaster WHERE cvId = p_cvId//
CREATE PROCEDURE USP_INS_UPD_BroadcastMessageMaster(p_bmId INT, p_typeName VARCHAR(50), p_msg VARCHAR(500), p_startDate DATETIME, p_endDate DATETIME, p_fName VARCHAR(250), p_userID INT)
REPLACE BroadcastMessageMaster VALUES (p_bmId, p_typeName, p_msg, p_startDate, p_endDate, p_fName)//
CREATE PROCEDURE USP_GET_BroadcastMessageMaster(p_bmId INT)
SELECT * FROM BroadcastMessageMaster WHERE p_bmId IN (0, bmId)//
CREATE PROCEDURE USP_DEL_BroadcastMessageMaster(p_bmId INT)
DELETE FROM BroadcastMessageMaster WHERE bmId = p_bmId//
DELIMITER ;
