CREATE OR REPLACE TABLE Notification (nId BIGINT AUTO_INCREMENT PRIMARY KEY, userId VARCHAR(50), CNoteNo VARCHAR(50), MobileNo VARCHAR(20), BranchName VARCHAR(100), tranType VARCHAR(50),
manifestNo VARCHAR(50), destination VARCHAR(100), status VARCHAR(50), remarks VARCHAR(250), entryBy INT, EntryDate DATETIME DEFAULT NOW());
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_INS_UPD_Notification(p_nId BIGINT, p_userId VARCHAR(50), p_CNoteNo VARCHAR(50), p_MobileNo VARCHAR(20), p_BranchName VARCHAR(100), p_tranType VARCHAR(50),
p_manifestNo VARCHAR(50), p_destination VARCHAR(100), p_status VARCHAR(50), p_remarks VARCHAR(250), p_entryBy INT)
IF p_nId = 0 THEN
  INSERT INTO Notification (userId, CNoteNo, MobileNo, BranchName, tranType, manifestNo, destination, status, remarks, entryBy)
  VALUES (p_userId, p_CNoteNo, p_MobileNo, p_BranchName, p_tranType, p_manifestNo, p_destination, p_status, p_remarks, p_entryBy);
ELSE
  UPDATE Notification SET userId = p_userId, CNoteNo = p_CNoteNo, BranchName = p_BranchName, tranType = p_tranType, manifestNo = p_manifestNo,
  destination = p_destination, status = p_status, remarks = p_remarks, entryBy = p_entryBy WHERE nId = p_nId;
END IF//
CREATE OR REPLACE PROCEDURE USP_SEL_Notification(p_fromDate VARCHAR(20), p_toDate VARCHAR(20), p_branchName VARCHAR(100), p_tranType VARCHAR(50), p_status VARCHAR(50))
SELECT * FROM Notification WHERE (p_fromDate = '' OR EntryDate >= p_fromDate) AND (p_toDate = '' OR EntryDate < p_toDate + INTERVAL 1 DAY)
AND (p_branchName IN ('', 'All') OR BranchName = p_branchName) AND (p_tranType IN ('', 'All') OR tranType = p_tranType) AND (p_status IN ('', 'All') OR status = p_status) ORDER BY nId DESC//
DELIMITER ;
