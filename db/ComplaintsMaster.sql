CREATE TABLE ComplaintsMaster (cID INT AUTO_INCREMENT PRIMARY KEY,sourceType VARCHAR(20),comByBranchId INT,cNO VARCHAR(20),cDate DATETIME,bDate DATETIME,typeName VARCHAR(50),
cNoteNo VARCHAR(20),branchId INT,forwardedTo INT,ConsignorName VARCHAR(50),ConsignorAdd VARCHAR(100),ConsignorContact VARCHAR(20),ConsignorEmail VARCHAR(50),consigneeName VARCHAR(50),
consigneeAdd VARCHAR(100),consigneeContact VARCHAR(20),consigneeEmail VARCHAR(50),corId INT,feedback VARCHAR(100),lastPriority VARCHAR(20),lastFeedback VARCHAR(100),userID INT);
CREATE TABLE ComplaintsHistory (cHID INT AUTO_INCREMENT PRIMARY KEY,cID INT,typeName VARCHAR(50),priority VARCHAR(20),remarks VARCHAR(100),replyBy VARCHAR(50),status VARCHAR(20));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_ComplaintsMaster(p_cID INT,p_sourceType TEXT,p_comByBranchId INT,p_cNO TEXT,p_cDate DATETIME,p_bDate DATETIME,p_typeName TEXT,
p_cNoteNo TEXT,p_branchId INT,p_forwardedTo INT,p_ConsignorName TEXT,p_ConsignorAdd TEXT,p_ConsignorContact TEXT,p_ConsignorEmail TEXT,
p_consigneeName TEXT,p_consigneeAdd TEXT,p_consigneeContact TEXT,p_consigneeEmail TEXT,p_corId INT,p_feedback TEXT,p_lastPriority TEXT,
p_lastFeedback TEXT,p_userID INT)
REPLACE ComplaintsMaster VALUES (p_cID,p_sourceType,p_comByBranchId,p_cNO,p_cDate,p_bDate,p_typeName,p_cNoteNo,p_branchId,p_forwardedTo,p_ConsignorName,p_ConsignorAdd,
p_ConsignorContact,p_ConsignorEmail,p_consigneeName,p_consigneeAdd,p_consigneeContact,p_consigneeEmail,p_corId,p_feedback,p_lastPriority,p_lastFeedback,p_userID)//
CREATE PROCEDURE USP_INS_UPD_ComplaintsHistory(p_cHID INT,p_cID INT,p_typeName TEXT,p_priority TEXT,p_remarks TEXT,p_replyBy TEXT,p_status TEXT)
REPLACE ComplaintsHistory VALUES (p_cHID,p_cID,p_typeName,p_priority,p_remarks,p_replyBy,p_status)//
CREATE PROCEDURE USP_GET_LatestComplaint()
SELECT * FROM ComplaintsMaster ORDER BY cID DESC LIMIT 10//
-- inOut: 'Out' when the complaint's branch made it
CREATE PROCEDURE USP_SEL_ComplainRegister(p_fromBranchId INT,p_toBranchId INT,p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_cNoteNo TEXT,p_compNo TEXT,
p_regionId INT,p_inOut TEXT,p_sourceType TEXT,p_status TEXT)
SELECT c.*,(SELECT status FROM ComplaintsHistory h WHERE h.cID=c.cID ORDER BY cHID DESC LIMIT 1) status FROM ComplaintsMaster c
WHERE p_fromBranchId IN(0,comByBranchId) AND p_toBranchId IN(0,branchId) AND CNoteDateIn(cDate,p_fromDate,p_toDate) AND p_cNoteNo IN('',cNoteNo) AND p_compNo IN('',cNO)
AND (p_regionId=0 OR comByBranchId IN(SELECT bID FROM BranchMaster JOIN RegionCityMapping ON cityID=cID WHERE rID=p_regionId))
AND p_inOut IN('','All',IF(comByBranchId=branchId,'Out','In')) AND p_sourceType IN('','All',sourceType) HAVING p_status IN('','All',status)//
CREATE PROCEDURE USP_SEL_ComplaintHistory(p_compId INT)
SELECT * FROM ComplaintsHistory WHERE cID=p_compId//
CREATE PROCEDURE USP_SEL_ComplaintMaster(p_compId INT)
SELECT * FROM ComplaintsMaster WHERE cID=p_compId//
CREATE PROCEDURE USP_UPD_Complain_ForwardTo(p_cmpId INT,p_forwardedTo INT,p_userId INT)
UPDATE ComplaintsMaster SET forwardedTo=p_forwardedTo,userID=p_userId WHERE cID=p_cmpId//
DELIMITER ;
