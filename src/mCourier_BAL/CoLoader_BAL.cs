/*
 * Saves and lists co-loaders through one context per instance. Listing fetches by id and can then
 * narrow the rows in memory to one branch.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class CoLoader_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public void saveCoLoader(int clid, int branchId, String coLoaderName, String coType, int userId)
        {
            _db.USP_INS_UPD_CoLoader(clid, branchId, coLoaderName, coType, userId);
        }

        public List<USP_SEL_CoLoader_Result> selCoLoader(int clId, int branchId)
        {
            // Branch filtering happens after the rows are fetched. For example, branchId 5 keeps
            // only rows whose BranchId is 5, while 0 or a negative value returns every row.
            List<USP_SEL_CoLoader_Result> li = _db.USP_SEL_CoLoader(clId).ToList();
            if (branchId > 0)
            {
                li = li.Where(d => d.BranchId == branchId).ToList();
            }
            return li;
        }
    }
}
