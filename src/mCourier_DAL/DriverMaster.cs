/*
 * Reads, deletes and saves driver rows. Reads pass the params array to Query<T> and return
 * USP_SEL_DriverMaster_Result rows; the other two methods pass it to ExecuteNoCount. IsActive is a
 * nullable bool, so a row may report neither true nor false.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_SEL_DriverMaster_Result> USP_SEL_DriverMaster(params object[] parameters) => Query<USP_SEL_DriverMaster_Result>(parameters);
        public int USP_DEL_DriverMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_DriverMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_DriverMaster_Result
    {
        public int? DriverId { get; set; } public int? BranchId { get; set; } public string DriverName { get; set; } public string DriverMobileNo { get; set; } public string DriverAddress { get; set; } public bool? IsActive { get; set; }
    }
}
