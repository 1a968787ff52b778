/*
 * Adds insert/update, select and delete wrappers for parcel-in detail rows to mCourierEntities,
 * plus the single row class the select fills. The writes return ExecuteNoCount's int as is.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_ParcelInDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_ParcelInDetail_Result> USP_SEL_ParcelInDetail(params object[] parameters) => Query<USP_SEL_ParcelInDetail_Result>(parameters);
        public int USP_DEL_ParcelInDetail(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_ParcelInDetail_Result
    {
        public int? pidId { get; set; } public DateTime? piddate { get; set; } public int? pId { get; set; } public string prefix { get; set; }
        public string cNoteNo { get; set; } public string fullCNoteNo { get; set; } public int? bId { get; set; }
        /// <summary>
        /// Weight is held as two nullable ints, a kilogram part and a gram part. Nothing here
        /// combines them or keeps weightGms below 1000.
        /// </summary>
        public int? originalBranchId { get; set; } public int? weightKgs { get; set; } public int? weightGms { get; set; }
        public int? noOfPcs { get; set; } public int? dId { get; set; } public string iType { get; set; } public string remarks { get; set; }
        public decimal? ToPayAmount { get; set; } public bool? IsFullParcelIn { get; set; }
    }
}
