/*
 * Adds insert/update, read and delete wrappers for products to mCourierEntities, along with the
 * row class the read fills.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_ProductMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_ProductMaster_Result> USP_GET_ProductMaster(params object[] parameters) => Query<USP_GET_ProductMaster_Result>(parameters);
        public int USP_DEL_ProductMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_ProductMaster_Result
    {
        /// <summary>
        /// lastCN is a string while noOfDigit is an int. This class does no padding or length check
        /// between them.
        /// </summary>
        public int? pID { get; set; } public string productName { get; set; } public string prefix { get; set; } public int? noOfDigit { get; set; } public string lastCN { get; set; } public bool? isBookingCompulsory { get; set; }
        public bool? isActive { get; set; }
    }
}
