/*
 * District add and update go through Execute, while delete goes through ExecuteNoCount. Find
 * results pair each district with its stateID and stateName, so a list can show the state without
 * a second lookup.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int AddDistrictMa_sp(params object[] parameters) => Execute(parameters);
        public int UpdateDistrictMa_sp(params object[] parameters) => Execute(parameters);
        public List<FindDistrictMa_sp_Result> FindDistrictMa_sp(params object[] parameters) => Query<FindDistrictMa_sp_Result>(parameters);
        public int USP_DEL_DistrictMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class FindDistrictMa_sp_Result
    {
        public int? distID { get; set; } public string distName { get; set; } public int? stateID { get; set; } public string stateName { get; set; }
    }
}
