/*
 * Gives mCourierEntities add, update, find and delete entry points for cities and defines the find
 * row.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// Add and update forward to Execute, unlike the ExecuteNoCount used by the delete and most
        /// other write wrappers in these classes.
        /// </summary>
        public int AddCityMa_sp(params object[] parameters) => Execute(parameters);
        public int UpdateCityMa_sp(params object[] parameters) => Execute(parameters);
        public List<FindCityMa_sp_Result> FindCityMa_sp(params object[] parameters) => Query<FindCityMa_sp_Result>(parameters);
        public int USP_DEL_CityMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class FindCityMa_sp_Result
    {
        /// <summary>
        /// The find row carries stateName and distName beside the IDs.
        /// </summary>
        public int? cityID { get; set; } public int? countryID { get; set; } public int? stateID { get; set; } public string CityName { get; set; }
        public bool? status { get; set; } public int? distID { get; set; } public int? hCity { get; set; } public string category { get; set; }
        public string cityCode { get; set; } public string stateName { get; set; } public string distName { get; set; }
    }
}
