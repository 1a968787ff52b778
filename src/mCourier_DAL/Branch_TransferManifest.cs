/*
 * Binds branch, branch-product, region, city and inward-branch procedures to mCourierEntities and
 * declares their rows. BranchMaster is the shared shape: the plain branch read adds BranchId,
 * SubBranchId and cityName to it, and the latest-branch, forward-to, local-hub and fast-booking
 * reads reuse it unchanged. The branch-city read reuses the area read row instead, and latest
 * region reuses RegionOfficeMaster.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_BranchMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BranchMaster_Result> USP_GET_BranchMaster(params object[] parameters) => Query<USP_GET_BranchMaster_Result>(parameters);
        /// <summary>
        /// Branch-product mapping has its own write, delete and read, and the read returns a small
        /// four-column row.
        /// </summary>
        public int USP_DEL_BranchProductMapping(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_BranchProductMapping(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_BranchProductMapping_Result> USP_GET_BranchProductMapping(params object[] parameters) => Query<USP_GET_BranchProductMapping_Result>(parameters);
        public List<USP_GET_LatestRegion_Result> USP_GET_LatestRegion(params object[] parameters) => Query<USP_GET_LatestRegion_Result>(parameters);
        /// <summary>
        /// Activation has its own write wrapper next to the general branch write and delete.
        /// </summary>
        public int USP_UPD_BranchActive(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_LatestBranch_Result> USP_GET_LatestBranch(params object[] parameters) => Query<USP_GET_LatestBranch_Result>(parameters);
        /// <summary>
        /// Its row derives from the area read result, so it carries every area column plus
        /// stateName and cityName.
        /// </summary>
        public List<USP_GET_BranchCityMaster_Result> USP_GET_BranchCityMaster(params object[] parameters) => Query<USP_GET_BranchCityMaster_Result>(parameters);
        public int USP_DEL_BranchMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_BranchForwardTo_Result> USP_SEL_BranchForwardTo(params object[] parameters) => Query<USP_SEL_BranchForwardTo_Result>(parameters);
        public List<USP_SEL_LocalHubSubFranch_Result> USP_SEL_LocalHubSubFranch(params object[] parameters) => Query<USP_SEL_LocalHubSubFranch_Result>(parameters);
        /// <summary>
        /// Inward branch rows have their own write, delete and read, and the read row does not
        /// derive from BranchMaster.
        /// </summary>
        public int USP_INS_UPD_InwardBranchMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_InwardBranchMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_InwardBarnchMaster_Result> USP_SEL_InwardBarnchMaster(params object[] parameters) => Query<USP_SEL_InwardBarnchMaster_Result>(parameters);
        /// <summary>
        /// Fast-booking branches come back as plain BranchMaster rows.
        /// </summary>
        public List<USP_SEL_AllowFastBookingBranch_Result> USP_SEL_AllowFastBookingBranch(params object[] parameters) => Query<USP_SEL_AllowFastBookingBranch_Result>(parameters);
    }

    public partial class BranchMaster
    {
        /// <summary>
        /// All IDs and flags are nullable, so a partly filled row is valid and readers must test
        /// before use.
        /// </summary>
        public int? bID { get; set; }
        public int? sID { get; set; }
        public int? cID { get; set; }
        public int? btID { get; set; }
        public int? wtID { get; set; }
        public int? sbID { get; set; }
        public string userName { get; set; }
        public string userPWD { get; set; }
        public string BranchName { get; set; }
        public string partyName { get; set; }
        public string address { get; set; }
        public string invoiceTitle { get; set; }
        public string email { get; set; }
        public string panNo { get; set; }
        public string gstNo { get; set; }
        public string cpName { get; set; }
        public string mobileNo { get; set; }
        public string stdCode { get; set; }
        public string landlineNo { get; set; }
        public string pinCode { get; set; }
        public string rMobileNo { get; set; }
        /// <summary>
        /// The flags from here to the end are nullable bools, so a missing value is neither true
        /// nor false and must be checked.
        /// </summary>
        public bool? isPrimeService { get; set; }
        public bool? isSMSManifest { get; set; }
        public bool? isDeliveryUpdate { get; set; }
        public bool? isActive { get; set; }
        public int? localHubId { get; set; }
        public bool? isOGMInward { get; set; }
        public bool? isBagForward { get; set; }
        public bool? IsAllIncBooking { get; set; }
        public bool? IsAllRevBooking { get; set; }
        public bool? IsAlleWayBillAPI { get; set; }
    }
    public partial class USP_GET_BranchMaster_Result : BranchMaster
    {
        /// <summary>
        /// BranchId and SubBranchId sit next to the inherited bID and sbID, so the read result
        /// carries both pairs.
        /// </summary>
        public int? BranchId { get; set; }
        public int? SubBranchId { get; set; }
        public string cityName { get; set; }
    }
    public partial class USP_GET_BranchProductMapping_Result
    {
        public int? Id { get; set; }
        public int? bID { get; set; }
        public int? pID { get; set; }
        public string productName { get; set; }
    }
    public partial class USP_GET_LatestRegion_Result : RegionOfficeMaster { }
    public partial class USP_GET_LatestBranch_Result : BranchMaster { }
    public partial class USP_GET_BranchCityMaster_Result : USP_GET_AreaMaster_Result { }
    public partial class USP_SEL_BranchForwardTo_Result : BranchMaster { }
    public partial class USP_SEL_LocalHubSubFranch_Result : BranchMaster { }
    public partial class USP_SEL_InwardBarnchMaster_Result
    {
        public int? ibid { get; set; }
        /// <summary>
        /// The row holds two branch IDs, mainBranchId and branchId, plus an inwardType string and
        /// BranchName.
        /// </summary>
        public int? mainBranchId { get; set; }
        public int? branchId { get; set; }
        public string inwardType { get; set; }
        public string BranchName { get; set; }
    }
    public partial class USP_SEL_AllowFastBookingBranch_Result : BranchMaster { }
}
