CREATE TABLE BranchMaster (bID INT AUTO_INCREMENT PRIMARY KEY, sID INT, cID INT, btID INT, wtID INT, sbID INT, userName VARCHAR(50), userPWD VARCHAR(50), branchName VARCHAR(50), partyName VARCHAR(50), address VARCHAR(200), invoiceTitle VARCHAR(50), email VARCHAR(50), panNo VARCHAR(20), gstNo VARCHAR(20), cpName VARCHAR(50), mobileNo VARCHAR(20), stdCode VARCHAR(10), landlineNo VARCHAR(20), pinCode VARCHAR(10), rMobileNo VARCHAR(20), isPrimeService BOOL, isSMSManifest BOOL, isDeliveryUpdate BOOL, isActive BOOL, localHubId INT, CreatedBy INT, isOGMInward BOOL, isBagForward BOOL, IsAllIncBooking BOOL, IsAllRevBooking BOOL, IsAlleWayBillAPI BOOL);
CREATE TABLE BranchProductMapping (Id INT AUTO_INCREMENT PRIMARY KEY, bID INT, pID INT);
CREATE TABLE InwardBranchMaster (ibid INT AUTO_INCREMENT PRIMARY KEY, mainBranchId INT, branchId INT, inwardType VARCHAR(50), createBy INT);
DELIMITER //
CREATE PROCEDURE USP_INS_UPD_BranchMaster(p_bID INT, p_sID INT, p_cID INT, p_btID INT, p_wtID INT, p_sbID INT, p_userName VARCHAR(50), p_userPWD VARCHAR(50), p_branchName VARCHAR(50), p_partyName VARCHAR(50), p_address VARCHAR(200), p_invoiceTitle VARCHAR(50), p_email VARCHAR(50), p_panNo VARCHAR(20), p_gstNo VARCHAR(20), p_cpName VARCHAR(50), p_mobileNo VARCHAR(20), p_stdCode VARCHAR(10), p_landlineNo VARCHAR(20), p_pinCode VARCHAR(10), p_rMobileNo VARCHAR(20), p_isPrimeService BOOL, p_isSMSManifest BOOL, p_isDeliveryUpdate BOOL, p_isActive BOOL, p_localHubId INT, p_userID INT, p_isOGMInward BOOL, p_isBagForward BOOL, p_IsAllIncBooking BOOL, p_IsAllRevBooking BOOL, p_IsAlleWayBillAPI BOOL)
REPLACE INTO BranchMaster VALUES (IF(p_bID>0,p_bID,NULL), p_sID, p_cID, p_btID, p_wtID, p_sbID, p_userName, p_userPWD, p_branchName, p_partyName, p_address, p_invoiceTitle, p_email, p_panNo, p_gstNo, p_cpName, p_mobileNo, p_stdCode, p_landlineNo, p_pinCode, p_rMobileNo, p_isPrimeService, p_isSMSManifest, p_isDeliveryUpdate, p_isActive, p_localHubId, p_userID, p_isOGMInward, p_isBagForward, p_IsAllIncBooking, p_IsAllRevBooking, p_IsAlleWayBillAPI)//
CREATE PROCEDURE USP_GET_BranchMaster(p_bId INT, p_btId INT, p_sId INT, p_cId INT, p_zoneId INT, p_regionId INT)
SELECT b.*, bID BranchId, sbID SubBranchId, cityName FROM BranchMaster b LEFT JOIN CityMaster ON cityID = cID
WHERE p_bId IN (0, bID) AND p_btId IN (0, btID) AND p_sId IN (0, sID) AND p_cId IN (0, cID)
AND (p_zoneId = 0 OR cID IN (SELECT cityID FROM RegionCityMapping m JOIN RegionOfficeMaster r ON r.rID = m.rID WHERE zID = p_zoneId))
AND (p_regionId = 0 OR cID IN (SELECT cityID FROM RegionCityMapping WHERE rID = p_regionId))//
CREATE PROCEDURE USP_DEL_BranchProductMapping(p_bId INT, p_pID INT)
DELETE FROM BranchProductMapping WHERE bID = p_bId AND pID = p_pID//
CREATE PROCEDURE USP_INS_UPD_BranchProductMapping(p_Id INT, p_bID INT, p_pID INT)
REPLACE INTO BranchProductMapping VALUES (IF(p_Id>0,p_Id,NULL), p_bID, p_pID)//
CREATE PROCEDURE USP_GET_BranchProductMapping(p_Id INT, p_branchID INT)
SELECT m.*, productName FROM BranchProductMapping m LEFT JOIN ProductMaster p ON p.pID = m.pID WHERE p_Id IN (0, Id) AND p_branchID IN (0, bID)//
CREATE PROCEDURE USP_GET_LatestRegion()
SELECT * FROM RegionOfficeMaster ORDER BY rID DESC LIMIT 10//
CREATE PROCEDURE USP_UPD_BranchActive(p_bId INT, p_isActive BOOL)
UPDATE BranchMaster SET isActive = p_isActive WHERE bID = p_bId//
CREATE PROCEDURE USP_GET_LatestBranch()
SELECT * FROM BranchMaster ORDER BY bID DESC LIMIT 10//
CREATE PROCEDURE USP_GET_BranchCityMaster(p_areaId INT, p_branchId INT)
SELECT a.*, cityName FROM AreaMaster a JOIN PincodeMaster p ON p.pinCode = a.pinCode LEFT JOIN CityMaster c ON c.cityID = a.cityID
WHERE p_areaId IN (0, areaID) AND p_branchId IN (0, branchId)//
CREATE PROCEDURE USP_DEL_BranchMaster(p_branchID INT)
DELETE FROM BranchMaster WHERE bID = p_branchID//
CREATE PROCEDURE USP_SEL_BranchForwardTo(p_branchId INT)
SELECT * FROM BranchMaster WHERE bID IN (SELECT forwardedBranchId FROM LoadForwardRoute WHERE branchId = p_branchId)//
CREATE PROCEDURE USP_SEL_LocalHubSubFranch(p_branchId INT)
SELECT * FROM BranchMaster WHERE localHubId = p_branchId//
CREATE PROCEDURE USP_INS_UPD_InwardBranchMaster(p_ibid INT, p_mainBranchId INT, p_branchId INT, p_inwardType VARCHAR(50), p_createBy INT)
REPLACE INTO InwardBranchMaster VALUES (IF(p_ibid>0,p_ibid,NULL), p_mainBranchId, p_branchId, p_inwardType, p_createBy)//
CREATE PROCEDURE USP_DEL_InwardBranchMaster(p_ibid INT)
DELETE FROM InwardBranchMaster WHERE ibid = p_ibid//
-- withSubBranch 'Y': with the sub branches' rows
CREATE PROCEDURE USP_SEL_InwardBarnchMaster(p_mainBranchId INT, p_inwardType VARCHAR(50), p_withSubBranch VARCHAR(5))
SELECT i.*, branchName FROM InwardBranchMaster i LEFT JOIN BranchMaster ON bID = branchId
WHERE (mainBranchId = p_mainBranchId OR p_withSubBranch = 'Y' AND mainBranchId IN (SELECT bID FROM BranchMaster WHERE sbID = p_mainBranchId))
AND p_inwardType IN ('', 'All', inwardType)//
CREATE PROCEDURE USP_SEL_AllowFastBookingBranch(p_branchId INT)
SELECT * FROM BranchMaster WHERE p_branchId IN (bID, sbID)//
DELIMITER ;
