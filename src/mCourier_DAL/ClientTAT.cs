/*
 * Adds client TAT methods to mCourierEntities. The two reads go through Query<T> and return the
 * result classes below. Delete, delete-all, save and save-as go through ExecuteNoCount, with the
 * caller's params array passed straight on. The summary shape holds only branch, client and a
 * TotalCity count per row.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_SEL_ClientTAT_Result> USP_SEL_ClientTAT(params object[] parameters) => Query<USP_SEL_ClientTAT_Result>(parameters);
        public int USP_DEL_ClientTAT(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ClientTAT(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_ClientTATSummary_Result> USP_SEL_ClientTATSummary(params object[] parameters) => Query<USP_SEL_ClientTATSummary_Result>(parameters);
        public int USP_DEL_All_ClientTAT(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ClientTATSaveAs(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_ClientTAT_Result
    {
        /// <summary>
        /// Each row is one client-city TAT entry. TatDays and TatHours are separate nullable ints,
        /// so a part with no value reads as null, not zero.
        /// </summary>
        public int? ClTatId { get; set; } public int? BranchId { get; set; } public int? ClientId { get; set; } public int? CityId { get; set; } public string TatType { get; set; } public int? TatDays { get; set; } public int? TatHours { get; set; }
        public string companyName { get; set; }
    }
    public partial class USP_SEL_ClientTATSummary_Result { public int? BranchId { get; set; } public int? ClientId { get; set; } public int? TotalCity { get; set; } }
}
