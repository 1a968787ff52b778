CREATE OR REPLACE TABLE ProductMaster (pID INT AUTO_INCREMENT PRIMARY KEY, productName VARCHAR(50), prefix VARCHAR(10), noOfDigit INT, lastCN VARCHAR(20), isBookingCompulsory BOOL, isActive BOOL, CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_INS_UPD_ProductMaster(p_pID INT, p_productName VARCHAR(50), p_prefix VARCHAR(10), p_noOfDigit INT, p_lastCN VARCHAR(20), p_isBookingCompulsory BOOL, p_isActive BOOL, p_userID INT)
REPLACE INTO ProductMaster VALUES (NULLIF(p_pID, 0), p_productName, p_prefix, p_noOfDigit, p_lastCN, p_isBookingCompulsory, p_isActive, p_userID)//
CREATE OR REPLACE PROCEDURE USP_GET_ProductMaster(p_productID INT)
SELECT * FROM ProductMaster WHERE p_productID = 0 OR pID = p_productID ORDER BY productName//
CREATE OR REPLACE PROCEDURE USP_DEL_ProductMaster(p_productID INT)
DELETE FROM ProductMaster WHERE pID = p_productID//
DELIMITER ;
