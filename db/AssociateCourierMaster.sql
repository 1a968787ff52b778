CREATE TABLE AssociateCourierMaster (acId INT AUTO_INCREMENT PRIMARY KEY, cityId INT, stateId INT, courierName VARCHAR(50), uName VARCHAR(50), uPWD VARCHAR(50), address VARCHAR(250),
email VARCHAR(50), mobileNo VARCHAR(20), phoneNo VARCHAR(20), contactPerson VARCHAR(50), faxNo VARCHAR(20), designation VARCHAR(50));
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_AssociateCourierMaster(p_acId INT, p_cityId INT, p_stateId INT, p_courierName VARCHAR(50), p_uName VARCHAR(50), p_uPWD VARCHAR(50), p_address VARCHAR(250),
p_email VARCHAR(50), p_mobileNo VARCHAR(20), p_phoneNo VARCHAR(20), p_contactPerson VARCHAR(50), p_faxNo VARCHAR(20), p_designation VARCHAR(50), p_userID INT)
REPLACE AssociateCourierMaster VALUES (p_acId, p_cityId, p_stateId, p_courierName, p_uName, p_uPWD, p_address, p_email, p_mobileNo, p_phoneNo, p_contactPerson, p_faxNo, p_designation)//
CREATE PROCEDURE USP_GET_AssociateCourierMaster(p_acId INT, p_stateId INT, p_cityId INT)
SELECT * FROM AssociateCourierMaster WHERE p_acId IN (0, acId) AND p_stateId IN (0, stateId) AND p_cityId IN (0, cityId)//
CREATE PROCEDURE USP_DEL_AssociateCourierMaster(p_acId INT)
DELETE FROM AssociateCourierMaster WHERE acId = p_acId//
DELIMITER ;
