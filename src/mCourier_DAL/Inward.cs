/*
 * Extends mCourierEntities with one-line wrappers over the local and OGM inward data and declares
 * the row classes they return. Int-returning wrappers pass their argument array unchanged to
 * ExecuteNoCount, and list-returning ones pass it to Query, typed with the result class named
 * after the wrapper. Most result classes add nothing to LocalInwardMaster, OGMInwardMaster,
 * OGMInwardRow or OGMPendingInward. The last two share CNoteRow, so a member added to a base
 * appears on every result built on it.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// Because parameters is a params array, a caller may list values inline, pass an existing
        /// object[] as the array itself, or pass nothing and get an empty array. A lone null
        /// literal becomes a null array, not an array holding null. The values carry no names, so
        /// their order is the only thing that places them.
        /// </summary>
        public int USP_INS_UPD_LocalInwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_LocalInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_LocalInwardMaster_Result> USP_GET_LocalInwardMaster(params object[] parameters) => Query<USP_GET_LocalInwardMaster_Result>(parameters);
        public int USP_DEL_LocalInward(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_OGMInwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_OGMInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_OGMInwardMaster_Result> USP_GET_OGMInwardMaster(params object[] parameters) => Query<USP_GET_OGMInwardMaster_Result>(parameters);
        /// <summary>
        /// Summary rows add totalCNote and totalPcs to OGMInwardMaster. This totalPcs is decimal?,
        /// unlike OGMOutwardMaster's int?, so assigning it to an int? needs an explicit cast.
        /// </summary>
        public List<USP_GET_OGMInwardMasterSumm_Result> USP_GET_OGMInwardMasterSumm(params object[] parameters) => Query<USP_GET_OGMInwardMasterSumm_Result>(parameters);
        public int USP_DEL_OGMInward(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_LocalOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OGMOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_LocalInwardIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OGMInwardIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_PND_OGMInwardByOGMOutNo_Result> USP_SEL_PND_OGMInwardByOGMOutNo(params object[] parameters) => Query<USP_SEL_PND_OGMInwardByOGMOutNo_Result>(parameters);
        public List<USP_SEL_PND_OGMInwardByPCNoteNo_Result> USP_SEL_PND_OGMInwardByPCNoteNo(params object[] parameters) => Query<USP_SEL_PND_OGMInwardByPCNoteNo_Result>(parameters);
        public List<USP_GET_OGMInwardDetails_Result> USP_GET_OGMInwardDetails(params object[] parameters) => Query<USP_GET_OGMInwardDetails_Result>(parameters);
        public List<USP_GET_OGMInwardDetailsByOGMNo_Result> USP_GET_OGMInwardDetailsByOGMNo(params object[] parameters) => Query<USP_GET_OGMInwardDetailsByOGMNo_Result>(parameters);
        public List<USP_SEL_LocalInwardMaster_Result> USP_SEL_LocalInwardMaster(params object[] parameters) => Query<USP_SEL_LocalInwardMaster_Result>(parameters);
        /// <summary>
        /// The maximum arrives wrapped in a list. Reading it means taking an element, where
        /// indexing an empty List throws, and handling a null maxNo, since lifted arithmetic makes
        /// null + 1 null rather than 1.
        /// </summary>
        public List<USP_SEL_MAX_LocalInwardNo_Result> USP_SEL_MAX_LocalInwardNo(params object[] parameters) => Query<USP_SEL_MAX_LocalInwardNo_Result>(parameters);
        public int USP_DEL_LocalInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_RPT_OGMInwardPrint_Result> USP_RPT_OGMInwardPrint(params object[] parameters) => Query<USP_RPT_OGMInwardPrint_Result>(parameters);
        public List<USP_SEL_OGMInwardDetailsByCNoteNo_Result> USP_SEL_OGMInwardDetailsByCNoteNo(params object[] parameters) => Query<USP_SEL_OGMInwardDetailsByCNoteNo_Result>(parameters);
        public List<USP_SEL_AllotectBranch_Result> USP_SEL_AllotectBranch(params object[] parameters) => Query<USP_SEL_AllotectBranch_Result>(parameters);
        public int USP_DEL_OGMInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_CHK_OGMInward_Result> USP_CHK_OGMInward(params object[] parameters) => Query<USP_CHK_OGMInward_Result>(parameters);
        public List<USP_CHK_Inward_For_OFD_Result> USP_CHK_Inward_For_OFD(params object[] parameters) => Query<USP_CHK_Inward_For_OFD_Result>(parameters);
    }

    public partial class USP_GET_LocalInwardMaster_Result : LocalInwardMaster { }
    public partial class USP_GET_OGMInwardMaster_Result : OGMInwardMaster { }
    public partial class USP_GET_OGMInwardMasterSumm_Result : OGMInwardMaster
    {
        public long? totalCNote {get;set;} public decimal? totalPcs {get;set;}
    }
    public partial class USP_SEL_PND_OGMInwardByOGMOutNo_Result : OGMPendingInward { }
    public partial class USP_SEL_PND_OGMInwardByPCNoteNo_Result : OGMPendingInward { }
    public partial class USP_GET_OGMInwardDetails_Result : OGMInwardRow { }
    public partial class USP_GET_OGMInwardDetailsByOGMNo_Result : OGMInwardRow { }
    public partial class USP_SEL_LocalInwardMaster_Result : LocalInwardMaster { }
    public partial class USP_SEL_MAX_LocalInwardNo_Result { public long? maxNo {get;set;} }
    public partial class USP_RPT_OGMInwardPrint_Result : OGMInwardRow { }
    public partial class USP_SEL_OGMInwardDetailsByCNoteNo_Result : OGMInwardRow { }
    public partial class USP_SEL_AllotectBranch_Result { public int? branchId {get;set;} public string branchName {get;set;} }
    public partial class USP_CHK_OGMInward_Result : OGMInwardRow { }
    public partial class USP_CHK_Inward_For_OFD_Result { public string cNoteNo {get;set;} }
    public partial class LocalInwardMaster
    {
        /// <summary>
        /// TotalWeightKgs and TotalToPayAmount begin with a capital letter while their neighbours
        /// don't. C# names are case-sensitive, so totalWeightKgs would not compile against this
        /// class.
        /// </summary>
        public int? limId {get;set;} public int? receivedBy {get;set;} public int? receivedFromId {get;set;} public int? TotalWeightKgs {get;set;}
        public int? totalWeightGms {get;set;} public int? totalNoOfPcs {get;set;} public string inwardType {get;set;}
        public string inwardNo {get;set;} public string remarks {get;set;} public DateTime? inwarddate {get;set;}
        /// <summary>
        /// bool? holds three states. Write isConfirm == true, which reads null as false, because if
        /// (isConfirm) on its own won't compile.
        /// </summary>
        public bool? isOutBase {get;set;} public bool? isConfirm {get;set;} public decimal? TotalToPayAmount {get;set;}
    }
    public partial class OGMInwardMaster
    {
        public int? OGMIMId {get;set;} public int? receivedBy {get;set;} public string ogmINo {get;set;} public string remarks {get;set;}
        public DateTime? ogmIDate {get;set;} public bool? isConfirm {get;set;}
    }
    public partial class OGMInwardRow : CNoteRow
    {
        /// <summary>
        /// receivedBy, remarks, ogmINo and ogmIDate match OGMInwardMaster's names and types, but
        /// the two classes aren't related by inheritance, so moving values between them goes member
        /// by member.
        /// </summary>
        public int? OGMIDId {get;set;} public int? OGMIMId {get;set;} public int? destinationCityId {get;set;} public int? receivedBy {get;set;}
        public string remarks {get;set;} public string ogmINo {get;set;} public bool? isFullInward {get;set;} public DateTime? ogmIDate {get;set;}
    }
    // a row of Outward's OGMOutwardDetails with its manifest's number and date
    public partial class OGMPendingInward : CNoteRow
    {
        /// <summary>
        /// forwardedId, otc, doxType, outTypeId and isPrime repeat OGMOutwardMaster's members with
        /// the same types, and the consignment and weight columns come from CNoteRow.
        /// </summary>
        public int? OGMDId {get;set;} public int? OGMMId {get;set;} public int? destination {get;set;} public string ogmNo {get;set;}
        public string bagNo {get;set;} public DateTime? outwardDate {get;set;} public bool? isReceived {get;set;} public int? forwardedId {get;set;}
        public string otc {get;set;} public string doxType {get;set;} public string outTypeId {get;set;} public bool? isPrime {get;set;}
    }
    public partial class CNoteRow
    {
        /// <summary>
        /// CNoteRow is the base of OGMInwardRow and OGMPendingInward. LocalOutwardDetails,
        /// OGMOutwardDetails and OutForDeliveryDetails declare similar members themselves, so
        /// editing CNoteRow leaves them untouched.
        /// </summary>
        public int? pId {get;set;} public string prefix {get;set;} public string fullCNoteNo {get;set;} public string cNoteNo {get;set;}
        public int? weightKgs {get;set;} public int? weightGms {get;set;} public int? noOfPcs {get;set;}
    }
}
