/*
 * Exposes three wrappers for associate couriers on mCourierEntities, each forwarding its argument
 * array to ExecuteNoCount or Query, and declares the row the read returns.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_AssociateCourierMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_AssociateCourierMaster_Result> USP_GET_AssociateCourierMaster(params object[] parameters) => Query<USP_GET_AssociateCourierMaster_Result>(parameters);
        public int USP_DEL_AssociateCourierMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_AssociateCourierMaster_Result
    {
        /// <summary>
        /// Only the read has a row class; its columns are nullable ints or strings, packed several
        /// to a line.
        /// </summary>
        public int? acId { get; set; } public int? cityId { get; set; } public int? stateId { get; set; } public string courierName { get; set; } public string uName { get; set; } public string address { get; set; } public string email { get; set; }
        public string mobileNo { get; set; } public string phoneNo { get; set; } public string contactPerson { get; set; } public string faxNo { get; set; } public string designation { get; set; }
    }
}
