/*
 * Adds to the shared mCourierEntities partial class one thin wrapper per PODDrs procedure name,
 * along with the row classes those wrappers return. Wrappers that read rows forward their params
 * array to Query<T> with their own _Result type. Wrappers that change data forward it to
 * ExecuteNoCount and return that int unchanged. Result classes reuse PODDrsMaster, PODDrsDetail or
 * BookingMaster through inheritance, so a property added to a base class reaches every result
 * built on it. No wrapper keeps state or enforces an order between master and detail calls.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// Arguments pass through untouched, so count, order and types are only checked inside
        /// Query&lt;T&gt; or further on. With params, a call with no arguments sends an empty
        /// array, while a lone null literal sends a null array.
        /// </summary>
        public List<USP_SEL_PODDrsMaster_Result> USP_SEL_PODDrsMaster(params object[] parameters) => Query<USP_SEL_PODDrsMaster_Result>(parameters);
        public int USP_DEL_PODDrsDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_PODDrs(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// MaxNo is a long? while DrsNo is a string, so a caller that builds a DrsNo from it has to
        /// convert it and handle a null MaxNo.
        /// </summary>
        public List<USP_SEL_MAX_PODDrsNo_Result> USP_SEL_MAX_PODDrsNo(params object[] parameters) => Query<USP_SEL_MAX_PODDrsNo_Result>(parameters);
        public List<USP_GET_PODDrs_Result> USP_GET_PODDrs(params object[] parameters) => Query<USP_GET_PODDrs_Result>(parameters);
        /// <summary>
        /// Master and detail writes are separate calls, and nothing in this class joins them, so a
        /// caller pairing them owns what happens if the second one fails.
        /// </summary>
        public int USP_INS_UPD_PODDrsMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_PODDrsDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BookingByClientID_Result> USP_GET_BookingByClientID(params object[] parameters) => Query<USP_GET_BookingByClientID_Result>(parameters);
        public List<USP_RPT_PODDrs_Result> USP_RPT_PODDrs(params object[] parameters) => Query<USP_RPT_PODDrs_Result>(parameters);
        public List<USP_SEL_PODDrsByCNoteNo_Result> USP_SEL_PODDrsByCNoteNo(params object[] parameters) => Query<USP_SEL_PODDrsByCNoteNo_Result>(parameters);
        public List<USP_SEL_POD_Download_Result> USP_SEL_POD_Download(params object[] parameters) => Query<USP_SEL_POD_Download_Result>(parameters);
        public int USP_INS_UPD_PODDownloadRequest(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_PODDownloadCurRec(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// CurrRec and TotalRec are independent nullable ints. A progress figure such as 25 of 100,
        /// giving 25 percent, must be worked out by the caller, which also has to guard against a
        /// null or zero TotalRec.
        /// </summary>
        public List<USP_SEL_POD_DownloadRequest_Result> USP_SEL_POD_DownloadRequest(params object[] parameters) => Query<USP_SEL_POD_DownloadRequest_Result>(parameters);
    }
    public partial class PODDrsMaster { public int? PODDrsId{get;set;} public int? branchId{get;set;} public DateTime? DrsDate{get;set;} public string DrsNo{get;set;} public int? DBId{get;set;}
        public int? ClientId{get;set;} public decimal? TotalWt{get;set;} public int? TotalPcs{get;set;} public decimal? TotalToPayAmt{get;set;} public int? TotalCNote{get;set;} }
    public partial class PODDrsDetail { public int? PODDrsDid{get;set;} public int? PODDrsId{get;set;} public int? srNo{get;set;} public string CNoteNo{get;set;} public string FullCNoteNo{get;set;}
        /// <summary>
        /// PODDrsId and PODDrsDid are both int?, so a detail row read without either column carries
        /// null rather than failing.
        /// </summary>
        public int? BookingId{get;set;} }
    public partial class USP_SEL_PODDrsMaster_Result : PODDrsMaster { }
    public partial class USP_SEL_MAX_PODDrsNo_Result { public long? MaxNo{get;set;} }
    public partial class USP_GET_PODDrs_Result : PODDrsMaster { }
    public partial class USP_GET_BookingByClientID_Result : BookingMaster { }
    public partial class USP_RPT_PODDrs_Result : PODDrsDetail { public string DrsNo{get;set;} public DateTime? DrsDate{get;set;} }
    public partial class USP_SEL_PODDrsByCNoteNo_Result : USP_RPT_PODDrs_Result { }
    public partial class USP_SEL_POD_Download_Result : BookingMaster { public string PODFileName{get;set;} }
    public partial class USP_SEL_POD_DownloadRequest_Result { public int? DRId{get;set;} public string PODDownloadFile{get;set;} public int? TotalRec{get;set;} public int? CurrRec{get;set;}
        public int? Status{get;set;} }
}
