/*
 * Adds the PODOutward wrappers and the row classes they fill to mCourierEntities. Read wrappers
 * pass their params array to Query<T> with a matching _Result type, and write and delete wrappers
 * pass it to ExecuteNoCount and return its int. Results reuse PODOutwardMaster or
 * PODOutwardDetails. Three result types share the IsReceiveByDate shape, which adds PODNo and
 * PODDate to a detail row.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// MaxNo is a long? but PODNo is a string, so turning the highest number into a PODNo needs
        /// a conversion and a null check.
        /// </summary>
        public List<USP_SEL_MAX_PODOutwardNo_Result> USP_SEL_MAX_PODOutwardNo(params object[] parameters) => Query<USP_SEL_MAX_PODOutwardNo_Result>(parameters);
        public List<USP_GET_PODOutwardMaster_Result> USP_GET_PODOutwardMaster(params object[] parameters) => Query<USP_GET_PODOutwardMaster_Result>(parameters);
        public int USP_INS_UPD_PODOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_PODOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_PODOutwardDetailsIsReceived(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_PODOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_PODOutward(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_CHK_PODOutward_Result> USP_CHK_PODOutward(params object[] parameters) => Query<USP_CHK_PODOutward_Result>(parameters);
        public List<USP_SEL_PODOutwardMaster_Result> USP_SEL_PODOutwardMaster(params object[] parameters) => Query<USP_SEL_PODOutwardMaster_Result>(parameters);
        public List<USP_SEL_PODOutwardIsReceiveByDate_Result> USP_SEL_PODOutwardIsReceiveByDate(params object[] parameters) => Query<USP_SEL_PODOutwardIsReceiveByDate_Result>(parameters);
        /// <summary>
        /// Report rows have the same shape as USP_SEL_PODOutwardIsReceiveByDate_Result, so a
        /// property added there also changes this report and USP_SEL_PODOutwardByCNote.
        /// </summary>
        public List<USP_RPT_PODOutwardMaster_Result> USP_RPT_PODOutwardMaster(params object[] parameters) => Query<USP_RPT_PODOutwardMaster_Result>(parameters);
        /// <summary>
        /// Receive rows are master rows plus a RecStatus string. The class does not tie RecStatus
        /// to the IsReceived flags of the detail rows.
        /// </summary>
        public List<USP_SEL_PODReceiveMaster_Result> USP_SEL_PODReceiveMaster(params object[] parameters) => Query<USP_SEL_PODReceiveMaster_Result>(parameters);
        public List<USP_SEL_PODOutwardByCNote_Result> USP_SEL_PODOutwardByCNote(params object[] parameters) => Query<USP_SEL_PODOutwardByCNote_Result>(parameters);
    }
    public partial class PODOutwardMaster { public int? PODOId{get;set;} public string PODNo{get;set;} public DateTime? PODDate{get;set;} public int? BranchId{get;set;}
        /// <summary>
        /// TotalCNote is a stored nullable count and is not computed from PODOutwardDetails rows
        /// here, so it is only as consistent as the data it was read from.
        /// </summary>
        public int? ToBranchId{get;set;} public int? TotalCNote{get;set;} }
    public partial class PODOutwardDetails { public int? PODODId{get;set;} public int? PODOId{get;set;} public string CNoteNo{get;set;} public string FullCNoteNo{get;set;}
        /// <summary>
        /// IsReceived is a bool?, so a detail row can read back as true, false or null, and a
        /// caller testing it must decide how null counts.
        /// </summary>
        public int? BookingId{get;set;} public bool? IsReceived{get;set;} }
    public partial class USP_SEL_MAX_PODOutwardNo_Result { public long? MaxNo{get;set;} }
    public partial class USP_GET_PODOutwardMaster_Result : PODOutwardMaster { }
    public partial class USP_CHK_PODOutward_Result : PODOutwardDetails { }
    public partial class USP_SEL_PODOutwardMaster_Result : PODOutwardMaster { }
    public partial class USP_SEL_PODOutwardIsReceiveByDate_Result : PODOutwardDetails { public string PODNo{get;set;} public DateTime? PODDate{get;set;} }
    public partial class USP_RPT_PODOutwardMaster_Result : USP_SEL_PODOutwardIsReceiveByDate_Result { }
    public partial class USP_SEL_PODReceiveMaster_Result : PODOutwardMaster { public string RecStatus{get;set;} }
    public partial class USP_SEL_PODOutwardByCNote_Result : USP_SEL_PODOutwardIsReceiveByDate_Result { }
}
