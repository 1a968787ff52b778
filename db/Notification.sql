CREATE TABLE Notification(nId BIGINT AUTO_INCREMENT PRIMARY KEY,userId TEXT,CNoteNo TEXT,MobileNo TEXT,BranchName TEXT,tranType TEXT,manifestNo TEXT,destination TEXT,status TEXT,remarks TEXT,entryBy INT,EntryDate DATETIME DEFAULT NOW());
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_Notification(p_nId BIGINT,p_userId TEXT,p_CNoteNo TEXT,p_MobileNo TEXT,p_BranchName TEXT,p_tranType TEXT,p_manifestNo TEXT,p_destination TEXT,p_status TEXT,p_remarks TEXT,p_entryBy INT)
REPLACE INTO Notification SELECT NULLIF(p_nId,0),p_userId,p_CNoteNo,p_MobileNo,p_BranchName,p_tranType,p_manifestNo,p_destination,p_status,p_remarks,p_entryBy,IFNULL(MAX(EntryDate),NOW()) FROM Notification WHERE nId=p_nId//
CREATE PROCEDURE USP_SEL_Notification(p_fromDate VARCHAR(20),p_toDate VARCHAR(20),p_branchName TEXT,p_tranType TEXT,p_status TEXT)
SELECT * FROM Notification WHERE (p_fromDate='' OR EntryDate>=p_fromDate) AND (p_toDate='' OR EntryDate<p_toDate+INTERVAL 1 DAY)
AND p_branchName IN('','All',BranchName) AND p_tranType IN('','All',tranType) AND p_status IN('','All',status) ORDER BY nId DESC//
DELIMITER ;
