/*
 * The hub-destination save goes through Execute, while the delete uses ExecuteNoCount and the read
 * uses Query<T>. Each row links a hub city to a destination city within a branch and state.
 * transmitHours is a nullable int count of hours, and cityName comes with the row.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_HubDestinatoin(params object[] parameters) => Execute(parameters);
        public List<USP_SEL_HubDestination_Result> USP_SEL_HubDestination(params object[] parameters) => Query<USP_SEL_HubDestination_Result>(parameters);
        public int USP_DEL_HubDestination(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_HubDestination_Result
    {
        public int? hubId { get; set; }
        public int? branchId { get; set; }
        public int? stateId { get; set; }
        public int? hubCityId { get; set; }
        public int? cityId { get; set; }
        public int? transmitHours { get; set; }
        public string cityName { get; set; }
    }
}
