/*
 * Adds employee-commission methods to mCourierEntities: header and detail saves and deletes, the
 * highest CR number, a calculation source, an invoice list to pick from, and paid-commission
 * reports. Writes forward the params array to ExecuteNoCount and reads forward it to Query<T>.
 * Three result types add nothing and derive from USP_RPT_CommissionPaidList_Result. That class
 * extends EmployeeCommissionDetail with CR number, date, pay mode, and bill number and date, so
 * all four share one row shape. The invoice list derives from USP_GET_InvoiceMaster_Result and
 * adds only paidCommAmount.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_SEL_EmployeeCommission_Result> USP_SEL_EmployeeCommission(params object[] parameters) => Query<USP_SEL_EmployeeCommission_Result>(parameters);
        public List<USP_SEL_EmployeeCommissionDetail_Result> USP_SEL_EmployeeCommissionDetail(params object[] parameters) => Query<USP_SEL_EmployeeCommissionDetail_Result>(parameters);
        public int USP_INS_UPD_EmployeeCommission(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_EmployeeCommissionDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_EmployeeCommission(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// MaxCRNo is returned as a string, so working out the next CR number from it is left to
        /// the caller.
        /// </summary>
        public List<USP_SEL_Max_EmpCommCRNo_Result> USP_SEL_Max_EmpCommCRNo(params object[] parameters) => Query<USP_SEL_Max_EmpCommCRNo_Result>(parameters);
        /// <summary>
        /// The rows give NetForCommission and paidCommAmount per invoice. These are the two figures
        /// a new commission and its unpaid remainder can be worked from, but no such arithmetic is
        /// done in this layer.
        /// </summary>
        public List<USP_GET_EmployeeCommission_ForCalc_Result> USP_GET_EmployeeCommission_ForCalc(params object[] parameters) => Query<USP_GET_EmployeeCommission_ForCalc_Result>(parameters);
        public List<USP_GET_InvoiceMaster_ForEmpCommList_Result> USP_GET_InvoiceMaster_ForEmpCommList(params object[] parameters) => Query<USP_GET_InvoiceMaster_ForEmpCommList_Result>(parameters);
        public List<USP_SEL_EmployeeCommDetails_Result> USP_SEL_EmployeeCommDetails(params object[] parameters) => Query<USP_SEL_EmployeeCommDetails_Result>(parameters);
        public int USP_DEL_EmployeeCommDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_RPT_CommissionPaidList_Result> USP_RPT_CommissionPaidList(params object[] parameters) => Query<USP_RPT_CommissionPaidList_Result>(parameters);
        public List<USP_RPT_CommissionPaidPrint_Result> USP_RPT_CommissionPaidPrint(params object[] parameters) => Query<USP_RPT_CommissionPaidPrint_Result>(parameters);
    }

    public partial class USP_SEL_EmployeeCommission_Result
    {
        public long? ECId { get; set; } public int? BranchId { get; set; } public string CRNo { get; set; } public DateTime? CDate { get; set; }
        public decimal? TotalAmount { get; set; } public decimal? TotalPaidAmount { get; set; } public string PayMode { get; set; }
        /// <summary>
        /// TDSPer, TDSAmount and NetAmount are stored side by side with TotalAmount and
        /// TotalPaidAmount. Nothing in this class ties their values together.
        /// </summary>
        public DateTime? PayDate { get; set; } public decimal? TDSPer { get; set; } public decimal? TDSAmount { get; set; }
        public decimal? NetAmount { get; set; } public string PaymentDetails { get; set; }
    }
    public partial class EmployeeCommissionDetail
    {
        /// <summary>
        /// ECId links a detail to its commission header's ECId, and IMId carries an invoice id.
        /// CommPer and CommAmount sit beside NetForCommission with no rule here relating them.
        /// </summary>
        public long? ECDId { get; set; } public long? ECId { get; set; } public int? IMId { get; set; } public decimal? NetForCommission { get; set; }
        public decimal? CommPer { get; set; } public decimal? CommAmount { get; set; } public decimal? paidCommAmount { get; set; }
    }
    public partial class USP_RPT_CommissionPaidList_Result : EmployeeCommissionDetail
    {
        public string CRNo { get; set; } public DateTime? CDate { get; set; } public string PayMode { get; set; } public string billNo { get; set; }
        public DateTime? billDate { get; set; }
    }
    public partial class USP_SEL_EmployeeCommissionDetail_Result : USP_RPT_CommissionPaidList_Result { }
    public partial class USP_SEL_EmployeeCommDetails_Result : USP_RPT_CommissionPaidList_Result { }
    public partial class USP_RPT_CommissionPaidPrint_Result : USP_RPT_CommissionPaidList_Result { }
    public partial class USP_SEL_Max_EmpCommCRNo_Result
    {
        public string MaxCRNo { get; set; }
    }
    public partial class USP_GET_EmployeeCommission_ForCalc_Result
    {
        public int? imId { get; set; } public string billNo { get; set; } public DateTime? billDate { get; set; }
        public decimal? NetForCommission { get; set; } public decimal? paidCommAmount { get; set; }
    }
    public partial class USP_GET_InvoiceMaster_ForEmpCommList_Result : USP_GET_InvoiceMaster_Result
    {
        public decimal? paidCommAmount { get; set; }
    }
}
