/*
 * Inserts or updates, lists and deletes TAT entries through procedures named after each wrapper.
 * The write and delete wrappers always return -1, so their return value tells callers nothing
 * about affected rows.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_TATMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_TATMaster_Result> USP_GET_TATMaster(params object[] parameters) => Query<USP_GET_TATMaster_Result>(parameters);
        public int USP_DEL_TATMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_TATMaster_Result
    {
        public int? tatId { get; set; }
        public string tatType { get; set; }
        public int? clientID { get; set; }
        public int? fromCityId { get; set; }
        public int? toCityId { get; set; }
        public int? pId { get; set; }
        public int? tatHours { get; set; }
    }
}
