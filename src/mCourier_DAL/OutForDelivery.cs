/*
 * Adds mCourierEntities wrappers for out-for-delivery masters and details, OTP and delivery-status
 * updates, run-sheet files and POD files, and declares their rows. Int-returning wrappers pass
 * their arguments to ExecuteNoCount, and list-returning ones pass them to Query, typed with the
 * matching result class. OutForDeliveryMaster, OutForDeliveryDetails, RunSheetFile and PODFile are
 * the bases, and most results add nothing to them. The detail select adds drsNo and odDate, and
 * the DRS print and per-C-note detail results inherit that extended class.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_OutForDeliveryMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_OutForDeliveryDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OutforDeliveryOTP(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_OutForDeliveryMaster_Result> USP_GET_OutForDeliveryMaster(params object[] parameters) => Query<USP_GET_OutForDeliveryMaster_Result>(parameters);
        public List<USP_SEL_OutForDelivery_Result> USP_SEL_OutForDelivery(params object[] parameters) => Query<USP_SEL_OutForDelivery_Result>(parameters);
        public List<USP_SEL_OutForDeliveryDetails_Result> USP_SEL_OutForDeliveryDetails(params object[] parameters) => Query<USP_SEL_OutForDeliveryDetails_Result>(parameters);
        public int USP_DEL_OutForDelivery(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OutForDeliveryIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// This result's property is MaxNo with a capital M, unlike maxNo on the other max-number
        /// results. It is long?, so check HasValue before adding to it.
        /// </summary>
        public List<USP_SEL_MAX_OutForDeliveryNo_Result> USP_SEL_MAX_OutForDeliveryNo(params object[] parameters) => Query<USP_SEL_MAX_OutForDeliveryNo_Result>(parameters);
        public int USP_DEL_OutForDeliveryDetails(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Rows here are BookingMaster with nothing added, so their members are exactly
        /// BookingMaster's rather than any delivery class's.
        /// </summary>
        public List<USP_SEL_CNoteForOutForDelivery_Result> USP_SEL_CNoteForOutForDelivery(params object[] parameters) => Query<USP_SEL_CNoteForOutForDelivery_Result>(parameters);
        /// <summary>
        /// The DRS print rows and USP_Get_OutforDeliveryDetailByCNoteNo rows both derive from
        /// USP_SEL_OutForDeliveryDetails_Result, so a member added there reaches all three result
        /// types.
        /// </summary>
        public List<USP_RPT_DRSPrint_Result> USP_RPT_DRSPrint(params object[] parameters) => Query<USP_RPT_DRSPrint_Result>(parameters);
        public List<USP_SEL_RunsheetFiles_Result> USP_SEL_RunsheetFiles(params object[] parameters) => Query<USP_SEL_RunsheetFiles_Result>(parameters);
        public int USP_UPD_RunSheet(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_RunSheetFile(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_RunsheetFile(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_OutforDeliveryByCNoteNo_Result> USP_SEL_OutforDeliveryByCNoteNo(params object[] parameters) => Query<USP_SEL_OutforDeliveryByCNoteNo_Result>(parameters);
        public List<USP_Get_OutforDeliveryDetailByCNoteNo_Result> USP_Get_OutforDeliveryDetailByCNoteNo(params object[] parameters) => Query<USP_Get_OutforDeliveryDetailByCNoteNo_Result>(parameters);
        public int USP_UPD_OutForDeliveryIsDRSUpdate(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_PODFiles_Result> USP_SEL_PODFiles(params object[] parameters) => Query<USP_SEL_PODFiles_Result>(parameters);
        public int USP_INS_UPD_PODFile(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_PODFile(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_PODFileByCNote_Result> USP_SEL_PODFileByCNote(params object[] parameters) => Query<USP_SEL_PODFileByCNote_Result>(parameters);
        public int USP_UPD_DelStatusForOutForDelivery(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_PODScan64(params object[] parameters) => ExecuteNoCount(parameters);
    }
    public partial class OutForDeliveryMaster { public int? odId{get;set;} public int? branchId{get;set;} public DateTime? odDate{get;set;} public int? dbId{get;set;} public int? areaId{get;set;}
        public string drsNo{get;set;} public string printDrsNo{get;set;} public string remarks{get;set;} public int? driverId{get;set;} public string vehicleNo{get;set;}
        /// <summary>
        /// IsConfirm and isDRSUpdate are bool?. Compare them with == true, since a null flag can't
        /// be used directly as an if condition.
        /// </summary>
        public bool? IsConfirm{get;set;} public bool? isDRSUpdate{get;set;} }
    public partial class OutForDeliveryDetails { public int? oddId{get;set;} public int? odId{get;set;} public int? originId{get;set;} public int? pId{get;set;} public string prefix{get;set;}
        /// <summary>
        /// Besides cNoteNo and fullCNoteNo, the row carries masterCNoteNo, and this class doesn't
        /// derive from CNoteRow, so CNoteRow changes don't reach it.
        /// </summary>
        public string cNoteNo{get;set;} public string fullCNoteNo{get;set;} public string masterCNoteNo{get;set;} public int? weightKgs{get;set;} public int? weightGms{get;set;}
        /// <summary>
        /// toPayAmt, deliveryAmt and recAmount are decimal?, while weight stays in two int? parts.
        /// None of these is derived from another in this class.
        /// </summary>
        public int? noOfPcs{get;set;} public string recName{get;set;} public string otpMobileNo{get;set;} public string remarks{get;set;} public decimal? toPayAmt{get;set;}
        public decimal? deliveryAmt{get;set;} public string otp{get;set;} public int? smsStatus{get;set;} public string smsAPIResponse{get;set;} public string delStatus{get;set;}
        public string actReceiverName{get;set;} public string recContactNo{get;set;} public decimal? recAmount{get;set;} public string mode{get;set;} public bool? uploadPOD{get;set;} }
    public partial class RunSheetFile { public long? rnfid{get;set;} public int? odid{get;set;} public int? pageNo{get;set;} public string fileName{get;set;} }
    public partial class PODFile { public long? PODID{get;set;} public int? ODDId{get;set;} public string cNoteNo{get;set;} public string PODFileName{get;set;} public string HardCopy{get;set;}
        /// <summary>
        /// ODDId has the same int? type as OutForDeliveryDetails.oddId, and cNoteNo is kept beside
        /// it. USP_SEL_PODFileByCNote returns this same shape.
        /// </summary>
        public string UploadBy{get;set;} public string pod64{get;set;} }
    public partial class USP_GET_OutForDeliveryMaster_Result : OutForDeliveryMaster { }
    public partial class USP_SEL_OutForDelivery_Result : OutForDeliveryMaster { }
    public partial class USP_SEL_OutForDeliveryDetails_Result : OutForDeliveryDetails { public string drsNo{get;set;} public DateTime? odDate{get;set;} }
    public partial class USP_SEL_MAX_OutForDeliveryNo_Result { public long? MaxNo{get;set;} }
    public partial class USP_SEL_CNoteForOutForDelivery_Result : BookingMaster { }
    public partial class USP_RPT_DRSPrint_Result : USP_SEL_OutForDeliveryDetails_Result { }
    public partial class USP_SEL_RunsheetFiles_Result : RunSheetFile { }
    public partial class USP_SEL_OutforDeliveryByCNoteNo_Result : OutForDeliveryMaster { }
    public partial class USP_Get_OutforDeliveryDetailByCNoteNo_Result : USP_SEL_OutForDeliveryDetails_Result { }
    public partial class USP_SEL_PODFiles_Result : PODFile { }
    public partial class USP_SEL_PODFileByCNote_Result : PODFile { }
}
