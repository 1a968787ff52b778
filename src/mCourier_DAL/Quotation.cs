/*
 * Adds quotation master and detail wrappers to mCourierEntities. Master and detail are written and
 * deleted by separate ExecuteNoCount calls. Every read returns the same flat row class, which
 * combines master fields such as qId with detail fields such as qdId and the weight slab.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_QuotationMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_QuotationDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_QuotationMaster_Result> USP_GET_QuotationMaster(params object[] parameters) => Query<USP_GET_QuotationMaster_Result>(parameters);
        public List<USP_GET_QuotationMasterSearch_Result> USP_GET_QuotationMasterSearch(params object[] parameters) => Query<USP_GET_QuotationMasterSearch_Result>(parameters);
        public int USP_DEL_QuotationMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_QuotationDetails(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// This wrapper and both GET wrappers above share one row shape. A property added to
        /// USP_SEL_Quotation_ByBillingId_Result therefore shows up in every quotation read, and in
        /// USP_SEL_Quotation_ByBranchName among the reports.
        /// </summary>
        public List<USP_SEL_Quotation_ByBillingId_Result> USP_SEL_Quotation_ByBillingId(params object[] parameters) => Query<USP_SEL_Quotation_ByBillingId_Result>(parameters);
    }

    public partial class USP_SEL_Quotation_ByBillingId_Result
    {
        /// <summary>
        /// A row carries both qId and qdId, so master values such as devChg and fuelChg can appear
        /// on each detail row of one quotation.
        /// </summary>
        public int? qId { get; set; } public string branchType { get; set; } public int? billId { get; set; } public int? dbId { get; set; }
        public decimal? devChg { get; set; } public decimal? fuelChg { get; set; } public decimal? DocketCharges { get; set; }
        public bool? IsRateEdit { get; set; } public bool? IsFuelOnBasic { get; set; } public int? qdId { get; set; } public string modeId { get; set; }
        /// <summary>
        /// startWt, endWt and slabWt are nullable decimals with no range check here. A caller must
        /// not assume startWt is below endWt or that slabWt is non-zero.
        /// </summary>
        public string rateType { get; set; } public decimal? startWt { get; set; } public decimal? endWt { get; set; } public decimal? slabWt { get; set; }
        public decimal? rate { get; set; } public decimal? MinFreight { get; set; } public decimal? MinWtPerPcs { get; set; }
        public int? BranchId { get; set; } public int? SBranchId { get; set; } public string CrossingType { get; set; } public int? ProductId { get; set; }
        public string TypeId { get; set; } public string QType { get; set; } public string ItemName { get; set; } public string ItemCategory { get; set; }
        public string DestinationType { get; set; } public int? DestId { get; set; }
    }
    public partial class USP_GET_QuotationMaster_Result : USP_SEL_Quotation_ByBillingId_Result { }
    public partial class USP_GET_QuotationMasterSearch_Result : USP_SEL_Quotation_ByBillingId_Result { }
}
