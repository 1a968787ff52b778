/*
 * Adds mCourierEntities wrappers for the item and item-client data and declares the two flat
 * result classes the two selects fill. The int-returning calls pass the argument array to
 * ExecuteNoCount, and the selects pass it to Query.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_SEL_ItemMaster_Result> USP_SEL_ItemMaster(params object[] parameters) => Query<USP_SEL_ItemMaster_Result>(parameters);
        public int USP_DEL_ItemMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ItemMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_ItemClientMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_ItemClientMaster_Result> USP_SEL_ItemClientMaster(params object[] parameters) => Query<USP_SEL_ItemClientMaster_Result>(parameters);
        public int USP_DEL_ItemClientMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_ItemMaster_Result
    {
        /// <summary>
        /// ItemWTKgs is one decimal? here, whereas several classes elsewhere split weight into
        /// separate int? Kgs and Gms members.
        /// </summary>
        public int? ItemId { get; set; } public string ItemName { get; set; } public string ItemCategory { get; set; } public decimal? ItemWTKgs { get; set; } public int? clientId { get; set; } public int? BranchId { get; set; }
    }
    public partial class USP_SEL_ItemClientMaster_Result { public int? ICId { get; set; } public int? ItemId { get; set; } public int? ClientId { get; set; } public int? branchId { get; set; } }
}
