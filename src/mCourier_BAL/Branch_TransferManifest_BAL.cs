/*
 * Wraps branch-related stored procedures as methods on one BranchMaster_BAL instance, and every
 * call goes through the context held in _db. Most methods pass their arguments straight to one
 * procedure and call ToList, so all rows are read before the method returns. The insert/update
 * methods turn the procedure's integer result into a bool. GET_SubBranch is the only method that
 * filters rows itself, working over the full result of the branch query.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace mCourier_BAL
{
    public class BranchMaster_BAL
    {
        /// <summary>
        /// Each instance creates its own context here, and every method of that instance reuses it;
        /// separate instances do not share it.
        /// </summary>
        mCourierEntities _db = new mCourierEntities();
        public bool InsertUpdateBranch(int bID, int sID, int cID, int btID, int wtID, int sbID, string userName, string userPWD, string branchName, string partyName, string address, string invoiceTitle, string email, string panNo, string gstNo, string cpName, string mobileNo, string stdCode, string landlineNo, string pinCode, string rMobileNo, bool isPrimeService, bool isSMSManifest, bool isDeliveryUpdate, bool isActive, int localHubId, int userID, bool isOGMInward, bool isBagForward, bool IsAllIncBooking, bool IsAllRevBooking, bool IsAlleWayBillAPI)
        {
            try
            {
                // All thirty-two arguments go to the procedure in the same order as this method's
                // parameters. A positive result returns false, and zero or a negative result
                // returns true, so a result of 1 gives false; callers must read the bool with that
                // mapping.
                if (_db.USP_INS_UPD_BranchMaster(bID, sID, cID, btID, wtID, sbID, userName, userPWD, branchName, partyName, address, invoiceTitle, email, panNo, gstNo, cpName,
                    mobileNo, stdCode, landlineNo, pinCode, rMobileNo, isPrimeService, isSMSManifest, isDeliveryUpdate, isActive, localHubId, userID, isOGMInward, isBagForward, IsAllIncBooking, IsAllRevBooking, IsAlleWayBillAPI)
                    > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// zoneId and regionId default to 0, so the four-argument form sends 0 for both.
        /// </summary>
        public List<USP_GET_BranchMaster_Result> GET_Branch(int bId, int btId, int sId, int cId, int zoneId = 0, int regionId = 0)
        {
            try
            {
                return _db.USP_GET_BranchMaster(bId, btId, sId, cId, zoneId, regionId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_BranchMaster_Result> GET_SubBranch(int mainBranchId, bool isIncludeMainBranch = false)
        {
            // Calls the procedure with all six filter arguments set to 0, loads every row it
            // returns, and then narrows the list in memory.
            List<USP_GET_BranchMaster_Result> lstBranch = _db.USP_GET_BranchMaster(0, 0, 0, 0, 0, 0).ToList(); ;
            if(isIncludeMainBranch == true)
            {
                // Example: mainBranchId 7 keeps the rows whose SubBranchId is 7 and also the row
                // whose own BranchId is 7.
                lstBranch = (from d in lstBranch where d.SubBranchId == mainBranchId || d.BranchId == mainBranchId select d).ToList();
            }else
            {
                // Without the flag, only rows whose SubBranchId equals mainBranchId remain, so the
                // main branch's own row drops out unless its SubBranchId also matches.
                lstBranch = (from d in lstBranch where d.SubBranchId == mainBranchId select d).ToList();
            }
            
            return lstBranch;    
        }
        public void DeleteBranchProductMapping(int bId, int pID)
        {
            _db.USP_DEL_BranchProductMapping(bId,pID);
        }
        public bool InsertUpdateBranchProductMapping(int Id, int bID, int pID)
        {
            try
            {
                // Same mapping as InsertUpdateBranch: a positive result gives false, and zero or
                // less gives true.
                if (_db.USP_INS_UPD_BranchProductMapping(Id, bID, pID)
               > 0)
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_BranchProductMapping_Result> GET_BranchProductMapping(int Id, int branchID)
        {
            try
            {
                return _db.USP_GET_BranchProductMapping(Id, branchID).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_LatestRegion_Result> GET_LatestRegion()
        {
            try
            {
                return _db.USP_GET_LatestRegion().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void UpdateActiveBranch(int bId, bool isActive)
        {
            try
            {
                _db.USP_UPD_BranchActive(bId, isActive);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<USP_GET_LatestBranch_Result> GET_LatestBranch()
        {
            try
            {
                return _db.USP_GET_LatestBranch().ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_GET_BranchCityMaster_Result> GET_BranchCity(int areaId, int branchId)
        {
            try
            {
                return _db.USP_GET_BranchCityMaster(areaId, branchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public void DeleteBranch(int branchID)
        {
            try
            {
                _db.USP_DEL_BranchMaster(branchID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<USP_SEL_BranchForwardTo_Result> selBranchForwardedTo(int branchId)
        {
            return _db.USP_SEL_BranchForwardTo(branchId).ToList();
        }

        public List<USP_SEL_LocalHubSubFranch_Result> selLocalHubSubBranch(int branchId)
        {
            return _db.USP_SEL_LocalHubSubFranch(branchId).ToList();
        }

        /// <summary>
        /// Nothing is returned, so a failed save is seen only as an exception thrown by the
        /// procedure call.
        /// </summary>
        public void saveInwardBranchMaster(int ibid,int mainBranchId,int branchId,string inwardType, int createBy)
        {
            _db.USP_INS_UPD_InwardBranchMaster(ibid, mainBranchId, branchId, inwardType, createBy);
        }

        public void deleteInwardBranchMaster(int ibid)
        {
            _db.USP_DEL_InwardBranchMaster(ibid);
        }

        public List<USP_SEL_InwardBarnchMaster_Result> selInwardBranchMaster(int mainBranchId, string inwardType, string withSubBranch)
        {
            return _db.USP_SEL_InwardBarnchMaster(mainBranchId, inwardType,withSubBranch).ToList();
        }

        public List<USP_SEL_AllowFastBookingBranch_Result> selAllowFastBookingBranch(int branchId)
        {
            return _db.USP_SEL_AllowFastBookingBranch(branchId).ToList();
        }
    }
}
