/*
 * Adds delivery-statement methods to mCourierEntities: master and detail saves, an
 * adjustment-amount update, a delete, a highest-number read, and receive and pay lists. Writes go
 * through ExecuteNoCount and reads through Query<T>. The receive and pay results add no members
 * and derive from USP_GET_InvoiceDetailsFromBranch_Result among the invoice classes, so they share
 * its booking and outward columns and change whenever it does.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_DelStaMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_DelStaDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_DelStaMaster_Result> USP_GET_DelStaMaster(params object[] parameters) => Query<USP_GET_DelStaMaster_Result>(parameters);
        /// <summary>
        /// MaxDSMNo arrives as a string, so turning it into the next statement number is left to
        /// the caller.
        /// </summary>
        public List<USP_SEL_MAX_DelStaNo_Result> USP_SEL_MAX_DelStaNo(params object[] parameters) => Query<USP_SEL_MAX_DelStaNo_Result>(parameters);
        public int USP_UPD_AdjAmountForDelSta(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_DelStaReceive_Result> USP_GET_DelStaReceive(params object[] parameters) => Query<USP_GET_DelStaReceive_Result>(parameters);
        public List<USP_GET_DelStaPay_Result> USP_GET_DelStaPay(params object[] parameters) => Query<USP_GET_DelStaPay_Result>(parameters);
        public int USP_DEL_DelStatement(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_DelStaMaster_Result
    {
        public int? dsmId { get; set; } public string typeId { get; set; } public string dsmTypeId { get; set; } public string dsmNo { get; set; }
        public DateTime? dsmDate { get; set; } public DateTime? fromDate { get; set; } public DateTime? toDate { get; set; }
        /// <summary>
        /// totalAmt, adjAmt and netAmt are separate nullable columns. Nothing in this class
        /// computes one from the others.
        /// </summary>
        public decimal? totalAmt { get; set; } public decimal? adjAmt { get; set; } public decimal? netAmt { get; set; } public int? branchId { get; set; }
        public int? billingId { get; set; } public string branchName { get; set; }
    }
    public partial class USP_SEL_MAX_DelStaNo_Result
    {
        public string MaxDSMNo { get; set; }
    }
    public partial class USP_GET_DelStaReceive_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_GET_DelStaPay_Result : USP_GET_InvoiceDetailsFromBranch_Result { }
}
