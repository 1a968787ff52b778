/*
 * Saves and lists notification records through two stored procedures, using one Entity Framework
 * context per instance and returning lists read in full.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class Notification_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public void saveNotification(long nId, string userId, string CNoteNo, string BranchName, string tranType, string manifestNo, string destination, string status, string remarks, int entryBy)
        {
            // A fixed empty string always fills the procedure's fourth argument, between CNoteNo
            // and BranchName, so callers cannot set it.
            _db.USP_INS_UPD_Notification(nId,userId, CNoteNo, "", BranchName, tranType, manifestNo, destination, status, remarks, entryBy);
        }

        public List<USP_SEL_Notification_Result> selNotification(string fromDate, string toDate, string branchName, string tranType, string status)
        {
            return _db.USP_SEL_Notification(fromDate, toDate, branchName, tranType, status).ToList();
        }

    }
}
