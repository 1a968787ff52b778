/*
 * Wires the bag booking procedures to mCourierEntities and builds their row classes by
 * inheritance. The master row takes the shared manifest columns from BagManifest and adds its own
 * key and number. The detail, check and per-bag rows take the bag columns from BagManifestBag
 * through OGMBagBookingDetails. A change to either base class therefore reaches every result type
 * built on it.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// Master and detail have separate write and delete wrappers; nothing here ties them into
        /// one call.
        /// </summary>
        public int USP_INS_UPD_OGMBagBookingMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_OGMBagBookingDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_OGMBAGBookingMaster_Result> USP_SEL_OGMBAGBookingMaster(params object[] parameters) => Query<USP_SEL_OGMBAGBookingMaster_Result>(parameters);
        public List<USP_SEL_OGMBagBookingDetails_Result> USP_SEL_OGMBagBookingDetails(params object[] parameters) => Query<USP_SEL_OGMBagBookingDetails_Result>(parameters);
        /// <summary>
        /// maxNo is a nullable long, so an empty result or a null column must be handled before
        /// using it as a number.
        /// </summary>
        public List<USP_SEL_MAX_BAGBookingNo_Result> USP_SEL_MAX_BAGBookingNo(params object[] parameters) => Query<USP_SEL_MAX_BAGBookingNo_Result>(parameters);
        public int USP_DEL_OGMBagBookingMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_OGMBagBookingDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OGMBagBookingConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Both check wrappers return lists of detail rows, not a boolean.
        /// </summary>
        public List<USP_CHK_BagBooking_Result> USP_CHK_BagBooking(params object[] parameters) => Query<USP_CHK_BagBooking_Result>(parameters);
        public List<USP_CHK_OGMBagBooking_Result> USP_CHK_OGMBagBooking(params object[] parameters) => Query<USP_CHK_OGMBagBooking_Result>(parameters);
    }

    public partial class USP_SEL_OGMBAGBookingMaster_Result : OGMBagBookingMaster { }
    public partial class USP_SEL_OGMBagBookingDetails_Result : OGMBagBookingDetails { }
    public partial class USP_SEL_MAX_BAGBookingNo_Result { public long? maxNo {get;set;} }
    public partial class USP_CHK_BagBooking_Result : OGMBagBookingDetails { }
    public partial class USP_CHK_OGMBagBooking_Result : OGMBagBookingDetails { }
    public partial class OGMBagBookingMaster : BagManifest { public int? bagBMId {get;set;} public string bagBNo {get;set;} }
    public partial class OGMBagBookingDetails : BagManifestBag { public long? bagBDID {get;set;} public int? bagBMID {get;set;} }
    // columns bag booking and bag forward manifests (OGMBagForward.cs) share
    public partial class BagManifest
    {
        /// <summary>
        /// totalPcs and totalWt appear here and again in BagManifestBag, but none of the classes
        /// declared alongside inherits both, so the names never collide.
        /// </summary>
        public int? branchId {get;set;} public int? forwardTo {get;set;} public int? totalPcs {get;set;} public string modeId {get;set;}
        public string otc {get;set;} public string vouherNo {get;set;} public string remarks {get;set;} public string reason {get;set;}
        public DateTime? outwardDate {get;set;} public bool? isConfirm {get;set;} public decimal? totalWt {get;set;} public decimal? totalComWt {get;set;}
    }
    public partial class BagManifestBag
    {
        /// <summary>
        /// OGMOutwardMId is an int, while the detail key bagBDID that the subclass adds is a long.
        /// </summary>
        public int? OGMOutwardMId {get;set;} public int? totalPcs {get;set;} public int? totalCNote {get;set;} public string bagNo {get;set;}
        public string ogmNo {get;set;} public string ogmType {get;set;} public string origin {get;set;} public string destination {get;set;}
        public DateTime? ogmDate {get;set;} public decimal? totalWt {get;set;} public decimal? totalChWt {get;set;}
    }
}
