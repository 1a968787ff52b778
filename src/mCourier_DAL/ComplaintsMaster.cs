/*
 * Adds complaint methods to mCourierEntities: saves of master and history rows, a forward-to
 * update, and four reads. Writes pass their params array to ExecuteNoCount and reads pass it to
 * Query<T>. The four read result classes add no members of their own. Each inherits either
 * ComplaintsMaster or ComplaintsHistory, so a property added to one of those two bases appears in
 * every result built on it. The latest-complaint, register and master reads share the
 * ComplaintsMaster shape; only the history read uses ComplaintsHistory.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_ComplaintsMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ComplaintsHistory(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_LatestComplaint_Result> USP_GET_LatestComplaint(params object[] parameters) => Query<USP_GET_LatestComplaint_Result>(parameters);
        public List<USP_SEL_ComplainRegister_Result> USP_SEL_ComplainRegister(params object[] parameters) => Query<USP_SEL_ComplainRegister_Result>(parameters);
        public List<USP_SEL_ComplaintHistory_Result> USP_SEL_ComplaintHistory(params object[] parameters) => Query<USP_SEL_ComplaintHistory_Result>(parameters);
        public List<USP_SEL_ComplaintMaster_Result> USP_SEL_ComplaintMaster(params object[] parameters) => Query<USP_SEL_ComplaintMaster_Result>(parameters);
        public int USP_UPD_Complain_ForwardTo(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_LatestComplaint_Result : ComplaintsMaster { }
    public partial class USP_SEL_ComplainRegister_Result : ComplaintsMaster { }
    public partial class USP_SEL_ComplaintHistory_Result : ComplaintsHistory { }
    public partial class USP_SEL_ComplaintMaster_Result : ComplaintsMaster { }
    public partial class ComplaintsMaster
    {
        /// <summary>
        /// Consignor properties start with a capital letter and consignee properties do not. The
        /// names are kept exactly as written because they are the row shape every
        /// ComplaintsMaster-based result inherits.
        /// </summary>
        public int? cID { get; set; } public string sourceType { get; set; } public int? comByBranchId { get; set; } public string cNO { get; set; } public DateTime? cDate { get; set; }
        public DateTime? bDate { get; set; } public string typeName { get; set; } public string cNoteNo { get; set; } public int? branchId { get; set; } public int? forwardedTo { get; set; }
        public string ConsignorName { get; set; } public string ConsignorAdd { get; set; } public string ConsignorContact { get; set; } public string ConsignorEmail { get; set; }
        public string consigneeName { get; set; } public string consigneeAdd { get; set; } public string consigneeContact { get; set; } public string consigneeEmail { get; set; }
        /// <summary>
        /// lastPriority and lastFeedback sit on the master row beside feedback and status, so a
        /// single read of this shape carries both the current and the last recorded values.
        /// </summary>
        public int? corId { get; set; } public string feedback { get; set; } public string lastPriority { get; set; } public string lastFeedback { get; set; } public string status { get; set; }
    }
    public partial class ComplaintsHistory
    {
        /// <summary>
        /// A history entry carries a cID, the same property name ComplaintsMaster uses, which is
        /// how an entry can be matched to its complaint.
        /// </summary>
        public int? cHID { get; set; } public int? cID { get; set; } public string typeName { get; set; } public string priority { get; set; } public string remarks { get; set; }
        public string replyBy { get; set; } public string status { get; set; }
    }
}
