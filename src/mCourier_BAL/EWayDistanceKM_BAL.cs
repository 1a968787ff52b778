/*
 * Lists, deletes and inserts-or-updates branch-to-city distance records, with the distance held as
 * a whole number of kilometres. Every call goes to a stored procedure on a per-instance context.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class EWayDistanceKM_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public List<USP_SEL_EWayDistanceKM_Result> selEWayDistanceKM(int EWDisID, int BranchID)
        {
            try
            {
                // Rows are materialised with ToList inside the try, so query errors are raised
                // here.
                return _db.USP_SEL_EWayDistanceKM(EWDisID, BranchID).ToList();
            }
            catch (Exception ex) { throw ex; }
        }

        public void DeleteEWayDistanceKM(int EWDisID)
        {
            try
            {
                _db.USP_DEL_EWayDistanceKM(EWDisID);
            }
            catch (Exception ex) { throw ex; }
        }

        public bool InsertUpdateEWayDistanceKM(int EWDisID, int BranchId, int CityId, int DistanceKM, int CreatedBy)
        {
            try
            {
                // A positive procedure result yields false; zero or negative yields true.
                if (_db.USP_INS_UPD_EWayDistanceKM(EWDisID, BranchId, CityId, DistanceKM, CreatedBy) > 0) { return false; } else return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
