/*
 * Reads, deletes and saves per-branch, per-city distance rows. Reads return
 * USP_SEL_EWayDistanceKM_Result through Query<T> and writes return ExecuteNoCount's int.
 * DistanceKM is a nullable int, so fractions of a kilometre are not held.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_SEL_EWayDistanceKM_Result> USP_SEL_EWayDistanceKM(params object[] parameters) => Query<USP_SEL_EWayDistanceKM_Result>(parameters);
        public int USP_DEL_EWayDistanceKM(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_EWayDistanceKM(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_EWayDistanceKM_Result { public int? EWDisID { get; set; } public int? BranchId { get; set; } public int? CityId { get; set; } public int? DistanceKM { get; set; } }
}
