/*
 * Adds mCourierEntities wrappers for four small lookup masters: no-delivery reasons, complaint
 * reasons, constant values and broadcast messages. Each master gets the same trio: an
 * insert-or-update and a delete that pass their arguments to ExecuteNoCount, and a GET that passes
 * them to Query. Each GET has its own flat result class.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_NoDeliveryReasonMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_NoDeliveryReasonMaster_Result> USP_GET_NoDeliveryReasonMaster(params object[] parameters) => Query<USP_GET_NoDeliveryReasonMaster_Result>(parameters);
        public int USP_DEL_NoDeliveryReasonMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ComplaintReasonMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_ComplaintReasonMaster_Result> USP_GET_ComplaintReasonMaster(params object[] parameters) => Query<USP_GET_ComplaintReasonMaster_Result>(parameters);
        public int USP_DEL_ComplaintReasonMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ConstantValueMaster(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Constant values come back as a pName string and a decimal? pValue, so a caller needing a
        /// number reads pValue with a null check instead of parsing text.
        /// </summary>
        public List<USP_GET_ConstantValueMaster_Result> USP_GET_ConstantValueMaster(params object[] parameters) => Query<USP_GET_ConstantValueMaster_Result>(parameters);
        public int USP_DEL_ConstantValueMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_BroadcastMessageMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BroadcastMessageMaster_Result> USP_GET_BroadcastMessageMaster(params object[] parameters) => Query<USP_GET_BroadcastMessageMaster_Result>(parameters);
        public int USP_DEL_BroadcastMessageMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_NoDeliveryReasonMaster_Result { public int? ndrId { get; set; } public string reason { get; set; } }
    public partial class USP_GET_ComplaintReasonMaster_Result { public int? corId { get; set; } public string reason { get; set; } }
    public partial class USP_GET_ConstantValueMaster_Result { public int? cvId { get; set; } public string pName { get; set; } public decimal? pValue { get; set; } }
    public partial class USP_GET_BroadcastMessageMaster_Result
    {
        /// <summary>
        /// startDate and endDate are DateTime?. A lifted comparison such as now &gt;= startDate is
        /// false when startDate is null, so a message with no start date fails any such test.
        /// </summary>
        public int? bmId { get; set; } public string typeName { get; set; } public string msg { get; set; } public DateTime? startDate { get; set; } public DateTime? endDate { get; set; } public string fName { get; set; }
    }
}
