/*
 * Wraps the area-master stored procedures of the entity context. It saves an area, lists areas by
 * area, state and city, sets an area's verified, rejected and alternate-branch values, and deletes
 * an area. Every method makes one procedure call on the single context created with the instance,
 * so one AreaMaster_BAL reuses that context for all its calls.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class AreaMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public bool InsertUpdateArea(int areaID, int stateID, int cityID, string areaName, string pinCode, int SCId, bool isMessengerService, bool isNonServicableArea, bool isVerify, string serviceType, string serviceDays, int userID,string ratePer,decimal deliveryRate)
        {
            try
            {
                // Arguments reach the procedure in its own order, with isVerify moved after
                // serviceDays. A positive value from the call yields false, and zero or a negative
                // value yields true, so callers must read true as the procedure returning no
                // positive count.
                if (_db.USP_INS_UPD_AreaMaster(areaID, stateID, cityID, areaName, pinCode, SCId, isMessengerService, isNonServicableArea, serviceType, serviceDays, isVerify, userID, ratePer,deliveryRate) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public List<USP_GET_AreaMaster_Result> GET_Area(int areaId, int stateId, int cityId)
        {
            try
            {
                // ToList runs the procedure at once, so the rows are read before the method
                // returns rather than when the caller enumerates them.
                return _db.USP_GET_AreaMaster(areaId, stateId, cityId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateAreaVerify(int areaID, bool isVerify)
        {
            try
            {
                _db.USP_UPD_AreaVerify(areaID, isVerify);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteArea(int areaID)
        {
            try
            {
                _db.USP_DEL_AreaMaster(areaID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void UpdateAreaAltBranchId(int areaId, int altBranchId)
        {

            _db.USP_UPD_AreaAltBranch(areaId, altBranchId);
        }

        public List<USP_GET_AltBranchAreaMaster_Result> GET_AltBranchArea(int altBranchId)
        {
            try
            {
                return _db.USP_GET_AltBranchAreaMaster(altBranchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void updateAreaRejected(int areaId, bool isRejected, int userID)
        {
            _db.USP_UPD_AreaRejected(areaId, isRejected, userID);
        }
    }
}
