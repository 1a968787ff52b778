using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_BranchMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_BranchMaster_Result> USP_GET_BranchMaster(params object[] parameters) => Query<USP_GET_BranchMaster_Result>(parameters);
        public virtual int USP_DEL_BranchProductMapping(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_BranchProductMapping(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_BranchProductMapping_Result> USP_GET_BranchProductMapping(params object[] parameters) => Query<USP_GET_BranchProductMapping_Result>(parameters);
        public virtual List<USP_GET_LatestRegion_Result> USP_GET_LatestRegion(params object[] parameters) => Query<USP_GET_LatestRegion_Result>(parameters);
        public virtual int USP_UPD_BranchActive(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_LatestBranch_Result> USP_GET_LatestBranch(params object[] parameters) => Query<USP_GET_LatestBranch_Result>(parameters);
        public virtual List<USP_GET_BranchCityMaster_Result> USP_GET_BranchCityMaster(params object[] parameters) => Query<USP_GET_BranchCityMaster_Result>(parameters);
        public virtual int USP_DEL_BranchMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_BranchForwardTo_Result> USP_SEL_BranchForwardTo(params object[] parameters) => Query<USP_SEL_BranchForwardTo_Result>(parameters);
        public virtual List<USP_SEL_LocalHubSubFranch_Result> USP_SEL_LocalHubSubFranch(params object[] parameters) => Query<USP_SEL_LocalHubSubFranch_Result>(parameters);
        public virtual int USP_INS_UPD_InwardBranchMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_InwardBranchMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_InwardBarnchMaster_Result> USP_SEL_InwardBarnchMaster(params object[] parameters) => Query<USP_SEL_InwardBarnchMaster_Result>(parameters);
        public virtual List<USP_SEL_AllowFastBookingBranch_Result> USP_SEL_AllowFastBookingBranch(params object[] parameters) => Query<USP_SEL_AllowFastBookingBranch_Result>(parameters);
    }

    public partial class USP_GET_BranchMaster_Result
    {
        public int? BranchId { get; set; }
        public int? SubBranchId { get; set; }
        public string BranchName { get; set; }
    }
    public partial class USP_GET_BranchProductMapping_Result { }
    public partial class USP_GET_LatestRegion_Result { }
    public partial class USP_GET_LatestBranch_Result { }
    public partial class USP_GET_BranchCityMaster_Result { }
    public partial class USP_SEL_BranchForwardTo_Result { }
    public partial class USP_SEL_LocalHubSubFranch_Result { }
    public partial class USP_SEL_InwardBarnchMaster_Result { }
    public partial class USP_SEL_AllowFastBookingBranch_Result { }
}
