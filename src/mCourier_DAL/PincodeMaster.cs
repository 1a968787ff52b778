/*
 * Adds pincode and pincode-product wrappers to mCourierEntities: reads go through Query<T>, and
 * writes and deletes go through ExecuteNoCount. PincodeMaster is the base row, and the GET,
 * branch, latest and check results reuse it. Only the GET and check results add BranchName.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_PincodeMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_PincodeMaster_Result> USP_GET_PincodeMaster(params object[] parameters) => Query<USP_GET_PincodeMaster_Result>(parameters);
        /// <summary>
        /// USP_GET_BranchPincode and USP_GET_LatestPincode fill the bare PincodeMaster shape, so
        /// they carry no BranchName even where USP_GET_PincodeMaster does.
        /// </summary>
        public List<USP_GET_BranchPincode_Result> USP_GET_BranchPincode(params object[] parameters) => Query<USP_GET_BranchPincode_Result>(parameters);
        public int USP_DEL_Pincode(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_LatestPincode_Result> USP_GET_LatestPincode(params object[] parameters) => Query<USP_GET_LatestPincode_Result>(parameters);
        public int USP_INS_UPD_PincodeProducts(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_PincodeProducts_Result> USP_GET_PincodeProducts(params object[] parameters) => Query<USP_GET_PincodeProducts_Result>(parameters);
        public int USP_DEL_PincodeProducts(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_UPD_PincodeAltBranch(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// The check result inherits from USP_GET_PincodeMaster_Result, so a property added to that
        /// class also appears on every check row.
        /// </summary>
        public List<USP_CHK_Pincode_Result> USP_CHK_Pincode(params object[] parameters) => Query<USP_CHK_Pincode_Result>(parameters);
    }

    public partial class PincodeMaster
    {
        public int? id { get; set; }
        public string pinCode { get; set; }
        public int? branchId { get; set; }
        /// <summary>
        /// altBranchId is nullable independently of branchId, so a caller choosing between the two
        /// branches has to handle a null altBranchId.
        /// </summary>
        public int? altBranchId { get; set; }
    }
    public partial class USP_GET_PincodeMaster_Result : PincodeMaster
    {
        public string BranchName { get; set; }
    }
    public partial class USP_GET_BranchPincode_Result : PincodeMaster { }
    public partial class USP_GET_LatestPincode_Result : PincodeMaster { }
    public partial class USP_GET_PincodeProducts_Result
    {
        public int? ppId { get; set; }
        /// <summary>
        /// pinId and productId are plain nullable ints. Nothing here checks that they match a
        /// PincodeMaster.id or a product row.
        /// </summary>
        public int? pinId { get; set; }
        public int? productId { get; set; }
        public string productName { get; set; }
    }
    public partial class USP_CHK_Pincode_Result : USP_GET_PincodeMaster_Result { }
}
