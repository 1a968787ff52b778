CREATE OR REPLACE TABLE EWayDistanceKM (EWDisID INT AUTO_INCREMENT PRIMARY KEY, BranchId INT, CityId INT, DistanceKM INT, CreatedBy INT);
DELIMITER //
CREATE OR REPLACE PROCEDURE USP_SEL_EWayDistanceKM(p_EWDisID INT, p_BranchID INT)
SELECT e.*, c.cityName FROM EWayDistanceKM e LEFT JOIN CityMaster c ON c.cityID = e.CityId WHERE (p_EWDisID = 0 OR EWDisID = p_EWDisID) AND (p_BranchID = 0 OR BranchId = p_BranchID)//
CREATE OR REPLACE PROCEDURE USP_DEL_EWayDistanceKM(p_EWDisID INT)
DELETE FROM EWayDistanceKM WHERE EWDisID = p_EWDisID//
CREATE OR REPLACE PROCEDURE USP_INS_UPD_EWayDistanceKM(p_EWDisID INT, p_BranchId INT, p_CityId INT, p_DistanceKM INT, p_CreatedBy INT)
REPLACE INTO EWayDistanceKM VALUES (NULLIF(p_EWDisID, 0), p_BranchId, p_CityId, p_DistanceKM, p_CreatedBy)//
DELIMITER ;
