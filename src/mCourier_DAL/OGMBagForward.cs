/*
 * Adds mCourierEntities wrappers for OGM bag-forward masters, details and bag tracking, and
 * declares their rows. Int-returning wrappers pass their arguments to ExecuteNoCount, and
 * list-returning ones pass them to Query. Master rows build on BagManifest and detail rows on
 * BagManifestBag. Both tracking results share BagForwardTrack, which extends the detail row, so a
 * member added to OGMBagForwardDetails reaches the tracking results too.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_OGMBagForwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_OGMBagForwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_OGMBAGForwardMaster_Result> USP_SEL_OGMBAGForwardMaster(params object[] parameters) => Query<USP_SEL_OGMBAGForwardMaster_Result>(parameters);
        public List<USP_SEL_OGMBAGForwardDetails_Result> USP_SEL_OGMBAGForwardDetails(params object[] parameters) => Query<USP_SEL_OGMBAGForwardDetails_Result>(parameters);
        /// <summary>
        /// maxNo is long?, so a next number computed as maxNo + 1 is null when no value came back.
        /// Apply ?? or GetValueOrDefault before adding.
        /// </summary>
        public List<USP_SEL_MAX_BAGForwardNo_Result> USP_SEL_MAX_BAGForwardNo(params object[] parameters) => Query<USP_SEL_MAX_BAGForwardNo_Result>(parameters);
        public int USP_DEL_OGMBagForwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_OGMBagForwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_OGMBagForwardConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_CHK_BagForward_Result> USP_CHK_BagForward(params object[] parameters) => Query<USP_CHK_BagForward_Result>(parameters);
        public List<USP_SEL_BagNoTracking_Result> USP_SEL_BagNoTracking(params object[] parameters) => Query<USP_SEL_BagNoTracking_Result>(parameters);
        public List<USP_SEL_BagForwardTracking_Result> USP_SEL_BagForwardTracking(params object[] parameters) => Query<USP_SEL_BagForwardTracking_Result>(parameters);
        /// <summary>
        /// Both check wrappers return full OGMBagForwardDetails rows rather than a flag, so a
        /// caller can inspect the matching rows as well as count them.
        /// </summary>
        public List<USP_CHK_OGMBagForward_Result> USP_CHK_OGMBagForward(params object[] parameters) => Query<USP_CHK_OGMBagForward_Result>(parameters);
    }

    public partial class USP_SEL_OGMBAGForwardMaster_Result : OGMBagForwardMaster { }
    public partial class USP_SEL_OGMBAGForwardDetails_Result : OGMBagForwardDetails { }
    public partial class USP_SEL_MAX_BAGForwardNo_Result { public long? maxNo {get;set;} }
    public partial class USP_CHK_BagForward_Result : OGMBagForwardDetails { }
    public partial class USP_SEL_BagNoTracking_Result : BagForwardTrack { }
    public partial class USP_SEL_BagForwardTracking_Result : BagForwardTrack { }
    public partial class USP_CHK_OGMBagForward_Result : OGMBagForwardDetails { }
    public partial class OGMBagForwardMaster : BagManifest { public int? bagFMId {get;set;} public string bagFNo {get;set;} }
    public partial class OGMBagForwardDetails : BagManifestBag { public long? bagFDID {get;set;} public int? bagFMID {get;set;} }
    public partial class BagForwardTrack : OGMBagForwardDetails
    {
        /// <summary>
        /// bagFNo is declared here as well as on OGMBagForwardMaster, so a tracking row holds the
        /// forward number directly, without a master row.
        /// </summary>
        public string bagFNo {get;set;} public string recStatus {get;set;}
        public DateTime? outwardDate {get;set;} public int? branchId {get;set;} public int? forwardTo {get;set;} public long? bagIDID {get;set;}
        public decimal? recWt {get;set;}
    }
}
