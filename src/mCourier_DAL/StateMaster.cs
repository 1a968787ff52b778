/*
 * Wraps the state-master procedures. The add and update wrappers go through Execute, so they
 * return the affected-row count the server reports. The delete wrapper returns -1 whatever it
 * removes.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int AddStateMa_sp(params object[] parameters) => Execute(parameters);
        public int UpdateStateMa_sp(params object[] parameters) => Execute(parameters);
        public List<FindStateMa_sp_Result> FindStateMa_sp(params object[] parameters) => Query<FindStateMa_sp_Result>(parameters);
        public int USP_DEL_StateMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class FindStateMa_sp_Result
    {
        public int? stateID { get; set; } public string stateName { get; set; } public string stateCode { get; set; }
        public int? countryID { get; set; } public string countryName { get; set; }
    }
}
