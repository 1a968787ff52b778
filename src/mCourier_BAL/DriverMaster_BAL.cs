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
                var d = _db.USP_SEL_DriverMaster(DriverId, BranchID).ToList(); return d;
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
                int OutputStatus = 0;

                OutputStatus = _db.USP_INS_UPD_DriverMaster(DriverId, BranchId, DriverName, DriverMobileNo, DriverAddress, IsActive, CreatedBy);

                if (OutputStatus > 0) { return false; } else return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
