/*
 * Country add and update go through Execute, while delete uses ExecuteNoCount. This means the int
 * returned by add and update comes from a different helper than the delete's. The find method
 * returns rows of id and name.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int AddCountryMa_sp(params object[] parameters) => Execute(parameters);
        public int UpdateCountryMa_sp(params object[] parameters) => Execute(parameters);
        public List<FindCountryMa_sp_Result> FindCountryMa_sp(params object[] parameters) => Query<FindCountryMa_sp_Result>(parameters);
        public int USP_DEL_CountryMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class FindCountryMa_sp_Result
    {
        public int? countryID { get; set; } public string countryName { get; set; }
    }
}
