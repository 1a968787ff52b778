/*
 * Saves, reads and deletes delivery-boy rows. Saves and deletes pass their params array to
 * ExecuteNoCount, and reads pass it to Query<T>, which yields rows of id, type, branch, name and
 * mobile number.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_DeliveryBoyMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_DeliveryBoyMaster_Result> USP_GET_DeliveryBoyMaster(params object[] parameters) => Query<USP_GET_DeliveryBoyMaster_Result>(parameters);
        public int USP_DEL_DeliveryBoyMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_DeliveryBoyMaster_Result { public int? dbId { get; set; } public string dbType { get; set; } public int? branchID { get; set; } public string dbName { get; set; } public string mobileNo { get; set; } }
}
