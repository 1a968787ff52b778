/*
 * Saves, reads and deletes holiday rows. Saves and deletes go through ExecuteNoCount and reads go
 * through Query<T>, whose rows carry a nullable date, branch id and remarks for each holiday id.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_Holiday(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_HolidayMaster_Result> USP_GET_HolidayMaster(params object[] parameters) => Query<USP_GET_HolidayMaster_Result>(parameters);
        public int USP_DEL_HolidayMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_HolidayMaster_Result
    {
        public int? hlid { get; set; }
        public DateTime? hDate { get; set; }
        public int? branchId { get; set; }
        public string remarks { get; set; }
    }
}
