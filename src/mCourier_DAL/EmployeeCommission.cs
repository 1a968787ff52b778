using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual List<USP_SEL_EmployeeCommission_Result> USP_SEL_EmployeeCommission(params object[] parameters) => Query<USP_SEL_EmployeeCommission_Result>(parameters);
        public virtual List<USP_SEL_EmployeeCommissionDetail_Result> USP_SEL_EmployeeCommissionDetail(params object[] parameters) => Query<USP_SEL_EmployeeCommissionDetail_Result>(parameters);
        public virtual int USP_INS_UPD_EmployeeCommission(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_EmployeeCommissionDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_EmployeeCommission(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_Max_EmpCommCRNo_Result> USP_SEL_Max_EmpCommCRNo(params object[] parameters) => Query<USP_SEL_Max_EmpCommCRNo_Result>(parameters);
        public virtual List<USP_GET_EmployeeCommission_ForCalc_Result> USP_GET_EmployeeCommission_ForCalc(params object[] parameters) => Query<USP_GET_EmployeeCommission_ForCalc_Result>(parameters);
        public virtual List<USP_GET_InvoiceMaster_ForEmpCommList_Result> USP_GET_InvoiceMaster_ForEmpCommList(params object[] parameters) => Query<USP_GET_InvoiceMaster_ForEmpCommList_Result>(parameters);
        public virtual List<USP_SEL_EmployeeCommDetails_Result> USP_SEL_EmployeeCommDetails(params object[] parameters) => Query<USP_SEL_EmployeeCommDetails_Result>(parameters);
        public virtual int USP_DEL_EmployeeCommDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_RPT_CommissionPaidList_Result> USP_RPT_CommissionPaidList(params object[] parameters) => Query<USP_RPT_CommissionPaidList_Result>(parameters);
        public virtual List<USP_RPT_CommissionPaidPrint_Result> USP_RPT_CommissionPaidPrint(params object[] parameters) => Query<USP_RPT_CommissionPaidPrint_Result>(parameters);
    }

    public partial class USP_SEL_EmployeeCommission_Result { }
    public partial class USP_SEL_EmployeeCommissionDetail_Result { }
    public partial class USP_SEL_Max_EmpCommCRNo_Result
    {
        public string MaxCRNo { get; set; }
    }
    public partial class USP_GET_EmployeeCommission_ForCalc_Result { }
    public partial class USP_GET_InvoiceMaster_ForEmpCommList_Result { }
    public partial class USP_SEL_EmployeeCommDetails_Result { }
    public partial class USP_RPT_CommissionPaidList_Result { }
    public partial class USP_RPT_CommissionPaidPrint_Result { }
}
