/*
 * Saves, lists and deletes vendor outward records: one master per dispatch, with detail lines per
 * consignment note linked by VOMId. Master and detail have separate write and delete calls, each
 * returning -1. USP_SEL_Max_VONo returns rows with a single VONo text column.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_VendorOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_VendorOutwardDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_VendorOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_VendorOutwardDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_VendorOutwardDetail_Result> USP_GET_VendorOutwardDetail(params object[] parameters) => Query<USP_GET_VendorOutwardDetail_Result>(parameters);
        public List<USP_SEL_VendorOutwardMaster_Result> USP_SEL_VendorOutwardMaster(params object[] parameters) => Query<USP_SEL_VendorOutwardMaster_Result>(parameters);
        /// <summary>
        /// An empty list means no row came back, and a NULL column leaves VONo null.
        /// </summary>
        public List<USP_SEL_Max_VONo_Result> USP_SEL_Max_VONo(params object[] parameters) => Query<USP_SEL_Max_VONo_Result>(parameters);
    }

    public partial class USP_GET_VendorOutwardDetail_Result : VendorOutwardDetail { }
    public partial class USP_SEL_VendorOutwardMaster_Result : VendorOutwardMaster { }
    public partial class USP_SEL_Max_VONo_Result
    {
        public string VONo{get;set;}
    }
    public partial class VendorOutwardMaster
    {
        /// <summary>
        /// VOMId is long, so the column value is converted to Int64 before it is assigned.
        /// </summary>
        public long? VOMId{get;set;} public int? branchId{get;set;} public int? VTId{get;set;} public string outType{get;set;}
        public string VendorTranNam{get;set;} public string TLocation{get;set;} public string VONo{get;set;}
        public DateTime? outwardDate{get;set;} public string remarks{get;set;} public int? userID{get;set;}
        /// <summary>
        /// IsConfirm stays null when the column is NULL, which is distinct from false.
        /// </summary>
        public bool? IsConfirm{get;set;}
    }
    public partial class VendorOutwardDetail
    {
        /// <summary>
        /// VOMId links a detail line to its master. WeightKgs is decimal and Pcs an int, and both
        /// stay null when the column is NULL.
        /// </summary>
        public long? VODId{get;set;} public long? VOMId{get;set;} public int? productId{get;set;} public string prefix{get;set;}
        public string FullCNoteNo{get;set;} public string CNoteNo{get;set;} public string BuiltyNo{get;set;}
        public decimal? WeightKgs{get;set;} public int? Pcs{get;set;} public string remarks{get;set;} public int? UserId{get;set;}
    }
}
