/*
 * Maps the bag inward procedures onto mCourierEntities. Pending bags come back as BagForwardTrack
 * rows, whether listed in full or by ID. Inward details come back as BagInwardDetails rows,
 * whether read or checked, and the read adds a branch and a received date.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_SEL_PND_BagInward_Result> USP_SEL_PND_BagInward(params object[] parameters) => Query<USP_SEL_PND_BagInward_Result>(parameters);
        public List<USP_SEL_PND_BagInwardByID_Result> USP_SEL_PND_BagInwardByID(params object[] parameters) => Query<USP_SEL_PND_BagInwardByID_Result>(parameters);
        /// <summary>
        /// Master and detail each have their own write and delete wrappers, all forwarding to
        /// ExecuteNoCount.
        /// </summary>
        public int USP_INS_UPD_BagInwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_BagInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_BagInwardDetails_Result> USP_SEL_BagInwardDetails(params object[] parameters) => Query<USP_SEL_BagInwardDetails_Result>(parameters);
        public int USP_DEL_BagInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_BagInwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_CHK_BagInward_Result> USP_CHK_BagInward(params object[] parameters) => Query<USP_CHK_BagInward_Result>(parameters);
    }

    public partial class USP_SEL_PND_BagInward_Result : BagForwardTrack { }
    public partial class USP_SEL_PND_BagInwardByID_Result : BagForwardTrack { }
    public partial class USP_SEL_BagInwardDetails_Result : BagInwardDetails
    {
        /// <summary>
        /// branchID and recDate appear only on the read result, not on the check result.
        /// </summary>
        public int? branchID {get;set;} public DateTime? recDate {get;set;}
    }
    public partial class USP_CHK_BagInward_Result : BagInwardDetails { }
    public partial class BagInwardDetails
    {
        /// <summary>
        /// Both keys are longs while ogmBFMID is an int; recWt is a nullable decimal.
        /// </summary>
        public long? bagIDID {get;set;} public long? bagIMID {get;set;} public int? ogmBFMID {get;set;} public string bagNo {get;set;}
        public string recStatus {get;set;} public decimal? recWt {get;set;}
    }
}
