/*
 * Saves a vendor transporter through an insert-or-update procedure and returns the ID from its
 * RetVal output (int.Parse throws on non-integer text). It also lists transporters by ID and
 * branch.
 */
using mCourier_DAL;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class VendorTransporter_BAL
    {
        mCourierEntities _db = new mCourierEntities();
        public int saveTransporter(int VTID, int branchId, string TransporterName, string Location, int userId)
        {
            var retVal = new System.Data.Entity.Core.Objects.ObjectParameter("RetVal", typeof(int));
            _db.USP_INS_UPD_VendorTransporter(VTID, branchId, TransporterName, Location, userId, retVal);
            return int.Parse(retVal.Value.ToString());
        }
        public List<USP_SEL_VendorTransporter_Result> selTransporter(int vTId, int branchId)
        {
            return _db.USP_SEL_VendorTransporter(vTId, branchId).ToList();
        }
    }
}
