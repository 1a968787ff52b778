/*
 * Adds or updates, lists and deletes delivery staff through one shared context. Insert/update
 * returns false when the procedure's integer result is above zero and true otherwise.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class DeliveryBoyMaster_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        /// <summary>
        /// commPer is accepted but not passed to the procedure; only the type, branch, name, mobile
        /// number and user reach it. A result of 1 gives false, and 0 gives true.
        /// </summary>
        public bool InsertUpdateDeliveryBoy(int dbId, string dbType, int branchID, string dbName, string mobileNo, decimal commPer, int userID)
        {
            try
            {
                if(_db.USP_INS_UPD_DeliveryBoyMaster(dbId, dbType, branchID, dbName, mobileNo, userID) > 0)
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
        public List<USP_GET_DeliveryBoyMaster_Result> GET_DeliveryBoy(int dbId, int branchId)
        {
            try
            {
                return _db.USP_GET_DeliveryBoyMaster(dbId,branchId).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteDeliveryBoy(int dbID)
        {
            try
            {
                _db.USP_DEL_DeliveryBoyMaster(dbID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
