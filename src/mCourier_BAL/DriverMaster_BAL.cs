/*
 * Lists, deletes and inserts-or-updates driver records through stored procedures on one context
 * per instance. The same procedure handles insert and update, choosing between them from the
 * DriverId it is given.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class DriverMaster_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public List<USP_SEL_DriverMaster_Result> selDriverMaster(int DriverId, int BranchID)
        {
            try
            {
                // Filters by driver id and branch id as the procedure defines; ToList executes the
                // query inside the try.
                return _db.USP_SEL_DriverMaster(DriverId, BranchID).ToList();
            }
            catch (Exception ex) { throw ex; }
        }

        public void DeleteDriverMaster(int DriverId)
        {
            try
            {
                _db.USP_DEL_DriverMaster(DriverId);
            }
            catch (Exception ex) { throw ex; }
        }

        public bool InsertUpdateDriverMaster(int DriverId, int BranchId, string DriverName, string DriverMobileNo, string DriverAddress, bool IsActive, int CreatedBy)
        {
            try
            {
                // Returns false when the procedure's result is positive and true when it is zero
                // or negative.
                if (_db.USP_INS_UPD_DriverMaster(DriverId, BranchId, DriverName, DriverMobileNo, DriverAddress, IsActive, CreatedBy) > 0) { return false; } else return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
