/*
 * Adds RTO wrappers to mCourierEntities: separate ExecuteNoCount calls cover master, details,
 * deletes and confirmation. Query<T> reads return RTOMaster-shaped rows, a MaxNo holder or print
 * rows. Both the master and print classes hold weight as a pair of kilogram and gram integers.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_RTOMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_RTODetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_RTOMaster_Result> USP_GET_RTOMaster(params object[] parameters) => Query<USP_GET_RTOMaster_Result>(parameters);
        public int USP_DEL_RTO(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_RTODetail(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// MaxNo is a long? while manifestNo is a string, so any use of MaxNo for a new number
        /// needs a conversion and a null check.
        /// </summary>
        public List<USP_SEL_MAX_RTONo_Result> USP_SEL_MAX_RTONo(params object[] parameters) => Query<USP_SEL_MAX_RTONo_Result>(parameters);
        public List<USP_SEL_RTOMaster_Result> USP_SEL_RTOMaster(params object[] parameters) => Query<USP_SEL_RTOMaster_Result>(parameters);
        /// <summary>
        /// Confirmation returns only ExecuteNoCount's int. IsConfirm on RTOMaster is a bool?, so a
        /// later read can show true, false or null.
        /// </summary>
        public int USP_UPD_RTOConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_RPT_RTOPrint_Result> USP_RPT_RTOPrint(params object[] parameters) => Query<USP_RPT_RTOPrint_Result>(parameters);
    }
    public partial class RTOMaster { public int? rtomId{get;set;} public int? branchID{get;set;} public string outType{get;set;} public string manifestNo{get;set;} public string refNo{get;set;}
        /// <summary>
        /// Total weight is split into TotalWeightKgs and totalWeightGms, and nothing here carries
        /// grams over into kilograms.
        /// </summary>
        public int? forwardTo{get;set;} public string deliveryBoyName{get;set;} public DateTime? outwarddate{get;set;} public int? TotalWeightKgs{get;set;} public int? totalWeightGms{get;set;}
        public int? totalNoOfPcs{get;set;} public string remarks{get;set;} public bool? isPrint{get;set;} public bool? IsConfirm{get;set;} }
    public partial class USP_GET_RTOMaster_Result : RTOMaster { }
    public partial class USP_SEL_MAX_RTONo_Result { public long? MaxNo{get;set;} }
    public partial class USP_SEL_RTOMaster_Result : RTOMaster { }
    public partial class USP_RPT_RTOPrint_Result { public int? rtodId{get;set;} public int? rtomId{get;set;} public int? pId{get;set;} public string prefix{get;set;}
        /// <summary>
        /// Print rows carry manifestNo and outwarddate alongside the per-consignment fields, with
        /// weight again split into weightKgs and weightGms.
        /// </summary>
        public string fullCNoteNo{get;set;} public string awbNo{get;set;} public string masterCNoteNo{get;set;} public int? weightKgs{get;set;} public int? weightGms{get;set;}
        public int? noOfPcs{get;set;} public string remarks{get;set;} public bool? isReceived{get;set;} public string manifestNo{get;set;} public DateTime? outwarddate{get;set;} }
}
