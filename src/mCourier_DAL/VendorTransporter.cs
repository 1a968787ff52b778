/*
 * Saves transporters through USP_INS_UPD_VendorTransporter, which returns -1, and lists them with
 * id, branch, name and location; each wrapper calls the procedure of its own name.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_VendorTransporter(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_VendorTransporter_Result> USP_SEL_VendorTransporter(params object[] parameters) => Query<USP_SEL_VendorTransporter_Result>(parameters);
    }

    public partial class USP_SEL_VendorTransporter_Result { public int? VTID { get; set; } public int? branchId { get; set; } public string TransporterName { get; set; } public string Location { get; set; } }
}
