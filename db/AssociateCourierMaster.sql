CREATE OR REPLACE TABLE AssociateCourierMaster (acId INT AUTO_INCREMENT PRIMARY KEY, cityId INT, stateId INT, courierName VARCHAR(50), uName VARCHAR(50), uPWD VARCHAR(50), address VARCHAR(250),
email VARCHAR(50), mobileNo VARCHAR(20), phoneNo VARCHAR(20), contactPerson VARCHAR(50), faxNo VARCHAR(20), designation VARCHAR(50), CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_INS_UPD_AssociateCourierMaster(p_acId INT, p_cityId INT, p_stateId INT, p_courierName VARCHAR(50), p_uName VARCHAR(50), p_uPWD VARCHAR(50), p_address VARCHAR(250),
p_email VARCHAR(50), p_mobileNo VARCHAR(20), p_phoneNo VARCHAR(20), p_contactPerson VARCHAR(50), p_faxNo VARCHAR(20), p_designation VARCHAR(50), p_userID INT)
REPLACE INTO AssociateCourierMaster VALUES (NULLIF(p_acId, 0), p_cityId, p_stateId, p_courierName, p_uName, p_uPWD, p_address, p_email, p_mobileNo, p_phoneNo, p_contactPerson, p_faxNo, p_designation, p_userID)//
CREATE OR REPLACE PROCEDURE USP_GET_AssociateCourierMaster(p_acId INT, p_stateId INT, p_cityId INT)
SELECT a.*, c.cityName, s.stateName FROM AssociateCourierMaster a LEFT JOIN CityMaster c ON c.cityID = a.cityId LEFT JOIN StateMaster s ON s.stateID = a.stateId
WHERE (p_acId = 0 OR acId = p_acId) AND (p_stateId = 0 OR a.stateId = p_stateId) AND (p_cityId = 0 OR a.cityId = p_cityId) ORDER BY courierName//
CREATE OR REPLACE PROCEDURE USP_DEL_AssociateCourierMaster(p_acId INT)
DELETE FROM AssociateCourierMaster WHERE acId = p_acId//
DELIMITER ;
