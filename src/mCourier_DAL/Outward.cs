/*
 * Adds mCourierEntities wrappers for local and OGM outward manifests, their detail rows, per-piece
 * OGM details, number lookups and C-note allotment, and declares the rows they return.
 * Int-returning wrappers pass their arguments to ExecuteNoCount, and list-returning ones pass them
 * to Query, typed with the matching result class. Results form chains: most OGM detail results
 * derive from USP_GET_OGMOutwardDetail_Result over OGMOutwardDetails, the local print and
 * per-C-note results from LocalOutwardDetails, and the master results from LocalOutwardMaster or
 * OGMOutwardMaster. A member added to a base therefore reaches every result below it.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_LocalOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_LocalOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_LocalOutwardMaster_Result> USP_GET_LocalOutwardMaster(params object[] parameters) => Query<USP_GET_LocalOutwardMaster_Result>(parameters);
        public int USP_DEL_LocalOutward(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_OGMOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_OGMOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_OGMOutwardMaster_Result> USP_GET_OGMOutwardMaster(params object[] parameters) => Query<USP_GET_OGMOutwardMaster_Result>(parameters);
        public int USP_DEL_OGMOutward(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_LocalOutwardIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OGMOutwardIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// The next-number lookups in this file return strings: ogmNo here, manifestNo for local
        /// manifests and bagNo for bags. Unlike the long? maxNo lookups, any arithmetic on them
        /// needs parsing first.
        /// </summary>
        public List<USP_SEL_Max_OGMNo_Result> USP_SEL_Max_OGMNo(params object[] parameters) => Query<USP_SEL_Max_OGMNo_Result>(parameters);
        /// <summary>
        /// These rows add nothing to USP_GET_OGMOutwardDetail_Result, so they have exactly the
        /// outward detail shape plus ogmNo, outwardDate and cityName.
        /// </summary>
        public List<USP_GET_OGMInwardforOGMOutward_Result> USP_GET_OGMInwardforOGMOutward(params object[] parameters) => Query<USP_GET_OGMInwardforOGMOutward_Result>(parameters);
        public List<USP_GET_OGMOutwardDetail_Result> USP_GET_OGMOutwardDetail(params object[] parameters) => Query<USP_GET_OGMOutwardDetail_Result>(parameters);
        public int USP_DEL_OGMOutwardDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_OGMOutwardPcsDetails(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// The ByGUID select returns the same OGMOutwardPcsDetails shape as the plain pieces
        /// select, so one handler can read either. GUID is an ordinary string member on each row.
        /// </summary>
        public List<USP_SEL_OGM_OutwardPcsDetails_ByGUID_Result> USP_SEL_OGM_OutwardPcsDetails_ByGUID(params object[] parameters) => Query<USP_SEL_OGM_OutwardPcsDetails_ByGUID_Result>(parameters);
        public List<USP_SEL_OGM_OutwardPcsDetails_Result> USP_SEL_OGM_OutwardPcsDetails(params object[] parameters) => Query<USP_SEL_OGM_OutwardPcsDetails_Result>(parameters);
        public int USP_DEL_OGMOutwardPcsDetails(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Pending pieces don't derive from OGMOutwardPcsDetails, and their members are spelled
        /// bdid, pCNoteNo, wtkg and wtgrm rather than pcNote, wtKg and wtGrm, so copying one into
        /// the other is written member by member.
        /// </summary>
        public List<USP_SEL_PND_OGMOutwardPcs_Result> USP_SEL_PND_OGMOutwardPcs(params object[] parameters) => Query<USP_SEL_PND_OGMOutwardPcs_Result>(parameters);
        public List<USP_SEL_OGMOutwardMaster_Result> USP_SEL_OGMOutwardMaster(params object[] parameters) => Query<USP_SEL_OGMOutwardMaster_Result>(parameters);
        public List<USP_CHK_OGMOutwardDetails_Result> USP_CHK_OGMOutwardDetails(params object[] parameters) => Query<USP_CHK_OGMOutwardDetails_Result>(parameters);
        public List<USP_RPT_OGMOutwardPrint_Result> USP_RPT_OGMOutwardPrint(params object[] parameters) => Query<USP_RPT_OGMOutwardPrint_Result>(parameters);
        public List<USP_SEL_OGMOUtwardByOGMNo_Result> USP_SEL_OGMOUtwardByOGMNo(params object[] parameters) => Query<USP_SEL_OGMOUtwardByOGMNo_Result>(parameters);
        public List<USP_SEL_OGMOUtwardByBagNo_Result> USP_SEL_OGMOUtwardByBagNo(params object[] parameters) => Query<USP_SEL_OGMOUtwardByBagNo_Result>(parameters);
        public List<USP_SEL_MAX_LocalOutwardNo_Result> USP_SEL_MAX_LocalOutwardNo(params object[] parameters) => Query<USP_SEL_MAX_LocalOutwardNo_Result>(parameters);
        public List<USP_SEL_LocalOutwardMaster_Result> USP_SEL_LocalOutwardMaster(params object[] parameters) => Query<USP_SEL_LocalOutwardMaster_Result>(parameters);
        public int USP_DEL_LocalOutwardDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_RPT_LocalOutwardPrint_Result> USP_RPT_LocalOutwardPrint(params object[] parameters) => Query<USP_RPT_LocalOutwardPrint_Result>(parameters);
        /// <summary>
        /// This check returns full outward detail rows rather than a flag, so a caller decides by
        /// the rows' count or contents, and must not index an empty list.
        /// </summary>
        public List<USP_SEL_CHK_OGMOutwardDetailsByCNoteNo_Result> USP_SEL_CHK_OGMOutwardDetailsByCNoteNo(params object[] parameters) => Query<USP_SEL_CHK_OGMOutwardDetailsByCNoteNo_Result>(parameters);
        public List<USP_SEL_LocalOutwardByCNoteNO_Result> USP_SEL_LocalOutwardByCNoteNO(params object[] parameters) => Query<USP_SEL_LocalOutwardByCNoteNO_Result>(parameters);
        public List<USP_SEL_MAX_OGMOutward_BagNo_Result> USP_SEL_MAX_OGMOutward_BagNo(params object[] parameters) => Query<USP_SEL_MAX_OGMOutward_BagNo_Result>(parameters);
        public List<USP_SEL_OGMOutward_CNoteAlloment_Result> USP_SEL_OGMOutward_CNoteAlloment(params object[] parameters) => Query<USP_SEL_OGMOutward_CNoteAlloment_Result>(parameters);
        public List<USP_SEL_CNoteAllotmentIds_Result> USP_SEL_CNoteAllotmentIds(params object[] parameters) => Query<USP_SEL_CNoteAllotmentIds_Result>(parameters);
        public int USP_INS_UPD_CNoteAllotmentId(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_CNoteScanDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OGMOutwardDetail_Paper(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Pending outward rows stand alone and carry weightKgs with no weightGms member, so code
        /// written for the two-part detail weights can't be reused on them.
        /// </summary>
        public List<USP_SEL_Pnd_OGMOutward_Result> USP_SEL_Pnd_OGMOutward(params object[] parameters) => Query<USP_SEL_Pnd_OGMOutward_Result>(parameters);
    }

    public partial class USP_GET_LocalOutwardMaster_Result : USP_SEL_LocalOutwardMaster_Result { }
    public partial class USP_GET_OGMOutwardMaster_Result : USP_SEL_OGMOutwardMaster_Result { }
    public partial class USP_SEL_Max_OGMNo_Result
    {
        public string ogmNo{get;set;}
    }
    public partial class USP_GET_OGMInwardforOGMOutward_Result : USP_GET_OGMOutwardDetail_Result { }
    public partial class USP_GET_OGMOutwardDetail_Result : OGMOutwardDetails
    {
        /// <summary>
        /// These three members are all that the OGM detail chain adds to OGMOutwardDetails. ogmNo
        /// and outwardDate repeat OGMOutwardMaster's names and types.
        /// </summary>
        public string ogmNo{get;set;} public DateTime? outwardDate{get;set;} public string cityName{get;set;}
    }
    public partial class USP_SEL_OGM_OutwardPcsDetails_ByGUID_Result : OGMOutwardPcsDetails { }
    public partial class USP_SEL_OGM_OutwardPcsDetails_Result : OGMOutwardPcsDetails { }
    public partial class USP_SEL_PND_OGMOutwardPcs_Result
    {
        public long? bdid{get;set;} public string pCNoteNo{get;set;} public int? wtkg{get;set;} public int? wtgrm{get;set;}
        /// <summary>
        /// chWt is decimal? while wtkg and wtgrm are int?, and nothing here computes one from the
        /// others.
        /// </summary>
        public decimal? chWt{get;set;}
    }
    public partial class USP_SEL_OGMOutwardMaster_Result : OGMOutwardMaster { }
    public partial class USP_CHK_OGMOutwardDetails_Result : USP_GET_OGMOutwardDetail_Result { }
    public partial class USP_RPT_OGMOutwardPrint_Result : USP_GET_OGMOutwardDetail_Result { }
    public partial class USP_SEL_OGMOUtwardByOGMNo_Result : USP_GET_OGMOutwardDetail_Result { }
    public partial class USP_SEL_OGMOUtwardByBagNo_Result : USP_GET_OGMOutwardDetail_Result { }
    public partial class USP_SEL_MAX_LocalOutwardNo_Result
    {
        public string manifestNo{get;set;}
    }
    public partial class USP_SEL_LocalOutwardMaster_Result : LocalOutwardMaster { }
    public partial class USP_RPT_LocalOutwardPrint_Result : LocalOutwardDetails
    {
        /// <summary>
        /// manifestNo, outwarddate and branchID copy LocalOutwardMaster's names and types onto each
        /// detail row, and USP_SEL_LocalOutwardByCNoteNO_Result inherits them unchanged.
        /// </summary>
        public string manifestNo{get;set;} public DateTime? outwarddate{get;set;} public int? branchID{get;set;}
    }
    public partial class USP_SEL_CHK_OGMOutwardDetailsByCNoteNo_Result : USP_GET_OGMOutwardDetail_Result { }
    public partial class USP_SEL_LocalOutwardByCNoteNO_Result : USP_RPT_LocalOutwardPrint_Result { }
    public partial class USP_SEL_MAX_OGMOutward_BagNo_Result
    {
        public string bagNo{get;set;}
    }
    public partial class USP_SEL_OGMOutward_CNoteAlloment_Result : CNoteAllotmentId { }
    public partial class USP_SEL_CNoteAllotmentIds_Result : CNoteAllotmentId { }
    public partial class USP_SEL_Pnd_OGMOutward_Result
    {
        public int? bID{get;set;} public string fullCNoteNo{get;set;} public DateTime? bookingdate{get;set;}
        public int? destination{get;set;} public int? weightKgs{get;set;} public int? noOfPcs{get;set;}
        public string cityName{get;set;}
    }
    public partial class LocalOutwardMaster
    {
        public int? lomId{get;set;} public int? branchID{get;set;} public string outType{get;set;} public string manifestNo{get;set;}
        public int? forwardTo{get;set;} public string deliveryBoyName{get;set;} public DateTime? outwarddate{get;set;}
        /// <summary>
        /// The totals use the same names, capitalisation and types as LocalInwardMaster:
        /// TotalWeightKgs, totalWeightGms, totalNoOfPcs and TotalToPayAmount. The same member names
        /// therefore serve both classes.
        /// </summary>
        public int? TotalWeightKgs{get;set;} public int? totalWeightGms{get;set;} public int? totalNoOfPcs{get;set;}
        public string remarks{get;set;} public bool? isPrint{get;set;} public int? userID{get;set;} public int? stateId{get;set;}
        public decimal? TotalToPayAmount{get;set;} public bool? isConfirm{get;set;}
    }
    public partial class LocalOutwardDetails
    {
        public int? lodId{get;set;} public int? lomId{get;set;} public int? pId{get;set;} public string prefix{get;set;}
        /// <summary>
        /// awbNo and masterCNoteNo sit beside fullCNoteNo, but there is no cNoteNo member, so code
        /// written against cNoteNo won't compile against this class.
        /// </summary>
        public string fullCNoteNo{get;set;} public string awbNo{get;set;} public string masterCNoteNo{get;set;}
        public int? weightKgs{get;set;} public int? weightGms{get;set;} public int? noOfPcs{get;set;} public string remarks{get;set;}
        public bool? isReceived{get;set;} public int? userID{get;set;} public decimal? ToPayAmount{get;set;}
        /// <summary>
        /// IsFullOutward is capitalised here but not on OGMOutwardDetails, and C# treats the two
        /// spellings as different members.
        /// </summary>
        public bool? IsFullOutward{get;set;} public int? receivedBy{get;set;}
    }
    public partial class OGMOutwardMaster
    {
        public int? OGMMId{get;set;} public string outTypeId{get;set;} public string ogmNo{get;set;}
        public DateTime? outwardDate{get;set;} public string outModeId{get;set;} public int? forwardedId{get;set;}
        public string otc{get;set;} public bool? isPrime{get;set;} public string remarks{get;set;} public int? userID{get;set;}
        /// <summary>
        /// totalWt is a single decimal?, while each detail row holds weight as int? weightKgs and
        /// weightGms. No member here converts between the two forms.
        /// </summary>
        public int? stateId{get;set;} public decimal? totalWt{get;set;} public int? totalPcs{get;set;} public string doxType{get;set;}
        public string vehicleNo{get;set;} public int? driverId{get;set;} public string driverName{get;set;}
        public string driverMobileNo{get;set;} public bool? isConfirm{get;set;}
    }
    public partial class OGMOutwardDetails
    {
        public int? OGMDId{get;set;} public int? OGMMId{get;set;} public int? pId{get;set;} public string prefix{get;set;}
        public string fullCNoteNo{get;set;} public string bagNo{get;set;} public string bagType{get;set;}
        public string cNoteNo{get;set;} public int? weightKgs{get;set;} public int? weightGms{get;set;} public int? noOfPcs{get;set;}
        public string remarks{get;set;} public bool? isReceived{get;set;} public bool? isFullOutward{get;set;}
        public int? userID{get;set;} public int? destination{get;set;} public string paper{get;set;} public int? receivedBy{get;set;}
    }
    public partial class OGMOutwardPcsDetails
    {
        /// <summary>
        /// ogmoutwardDID is long? while OGMOutwardDetails.OGMDId is int?. int? converts to long?
        /// implicitly, but going back needs an explicit cast, which in an unchecked context
        /// silently wraps values beyond int's range.
        /// </summary>
        public long? ogmopdid{get;set;} public long? ogmoutwardDID{get;set;} public string pcNote{get;set;} public int? wtKg{get;set;}
        public int? wtGrm{get;set;} public decimal? chWt{get;set;} public string GUID{get;set;}
    }
    public partial class CNoteAllotmentId
    {
        /// <summary>
        /// The id here is productId rather than the pId used by CNoteRow and the detail classes, so
        /// copying into those rows must map it by hand.
        /// </summary>
        public string cNoteNo{get;set;} public string fullCNoteNo{get;set;} public int? productId{get;set;}
        public string prefix{get;set;} public int? alBranchId{get;set;} public int? alFrId{get;set;} public int? alClientId{get;set;}
    }
}
