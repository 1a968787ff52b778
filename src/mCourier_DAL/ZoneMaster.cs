/*
 * Adds, updates, lists and deletes zones. Every write returns -1 through ExecuteNoCount, unlike
 * the state-master add and update calls, which return the server's row count.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int AddZoneMa_sp(params object[] parameters) => ExecuteNoCount(parameters);
        public int UpdateZoneMa_sp(params object[] parameters) => ExecuteNoCount(parameters);
        public List<FindZoneMa_sp_Result> FindZoneMa_sp(params object[] parameters) => Query<FindZoneMa_sp_Result>(parameters);
        public int USP_DEL_ZoneMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class FindZoneMa_sp_Result
    {
        public int? zoneID { get; set; } public string zoneName { get; set; } public string prefix { get; set; } public bool? active { get; set; }
        public string Name { get; set; } public string address { get; set; } public string phone { get; set; } public string MainPersonName { get; set; }
        /// <summary>
        /// commPer is decimal? and stays null when the column is NULL. The contact fields above it
        /// are all text.
        /// </summary>
        public string ContactNumber { get; set; } public string email { get; set; } public string remark { get; set; } public decimal? commPer { get; set; }
    }
}
