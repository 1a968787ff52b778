CREATE TABLE ProductMaster (pID INT AUTO_INCREMENT PRIMARY KEY, productName VARCHAR(50), prefix VARCHAR(10), noOfDigit INT, lastCN VARCHAR(20), isBookingCompulsory BOOL, isActive BOOL);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_ProductMaster(p_pID INT, p_productName VARCHAR(50), p_prefix VARCHAR(10), p_noOfDigit INT, p_lastCN VARCHAR(20), p_isBookingCompulsory BOOL, p_isActive BOOL, p_userID INT)
REPLACE ProductMaster VALUES (p_pID, p_productName, p_prefix, p_noOfDigit, p_lastCN, p_isBookingCompulsory, p_isActive)//
CREATE PROCEDURE USP_GET_ProductMaster(p_productID INT)
SELECT * FROM ProductMaster WHERE p_productID IN (0, pID)//
CREATE PROCEDURE USP_DEL_ProductMaster(p_productID INT)
DELETE FROM ProductMaster WHERE pID = p_productID//
DELIMITER ;
