using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_InvoiceMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_InvoiceDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_InvoiceDetailsFromBranch_Result> USP_GET_InvoiceDetailsFromBranch(params object[] parameters) => Query<USP_GET_InvoiceDetailsFromBranch_Result>(parameters);
        public virtual List<USP_GET_InvoiceDetailsFromBranchReverse_Result> USP_GET_InvoiceDetailsFromBranchReverse(params object[] parameters) => Query<USP_GET_InvoiceDetailsFromBranchReverse_Result>(parameters);
        public virtual List<USP_GET_CrossingInvoiceDetailsFromBranch_Result> USP_GET_CrossingInvoiceDetailsFromBranch(params object[] parameters) => Query<USP_GET_CrossingInvoiceDetailsFromBranch_Result>(parameters);
        public virtual List<USP_GET_InvoiceMaster_Result> USP_GET_InvoiceMaster(params object[] parameters) => Query<USP_GET_InvoiceMaster_Result>(parameters);
        public virtual List<USP_GET_InvoicePrint_Result> USP_GET_InvoicePrint(params object[] parameters) => Query<USP_GET_InvoicePrint_Result>(parameters);
        public virtual List<USP_GET_InvoiceSummary_Result> USP_GET_InvoiceSummary(params object[] parameters) => Query<USP_GET_InvoiceSummary_Result>(parameters);
        public virtual int USP_DEL_Invoice(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_InvoiceDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_InwardOutwardInvoice_Result> USP_GET_InwardOutwardInvoice(params object[] parameters) => Query<USP_GET_InwardOutwardInvoice_Result>(parameters);
        public virtual List<USP_GET_OutwardCrossingInvoice_Result> USP_GET_OutwardCrossingInvoice(params object[] parameters) => Query<USP_GET_OutwardCrossingInvoice_Result>(parameters);
        public virtual List<USP_RPT_InwardOutwardCrossing_Result> USP_RPT_InwardOutwardCrossing(params object[] parameters) => Query<USP_RPT_InwardOutwardCrossing_Result>(parameters);
        public virtual List<USP_GET_Outward_InvoiceAmount_Result> USP_GET_Outward_InvoiceAmount(params object[] parameters) => Query<USP_GET_Outward_InvoiceAmount_Result>(parameters);
        public virtual List<USP_SEL_MAX_InvoiceNo_Result> USP_SEL_MAX_InvoiceNo(params object[] parameters) => Query<USP_SEL_MAX_InvoiceNo_Result>(parameters);
        public virtual List<USP_UPD_Booking_InvoiceAmount_Result> USP_UPD_Booking_InvoiceAmount(params object[] parameters) => Query<USP_UPD_Booking_InvoiceAmount_Result>(parameters);
        public virtual List<USP_CHK_DuplicateIncoice_Result> USP_CHK_DuplicateIncoice(params object[] parameters) => Query<USP_CHK_DuplicateIncoice_Result>(parameters);
        public virtual int USP_UPD_InvoiceDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_BookingProductDetailForInvoicePrintByCNote_Result> USP_GET_BookingProductDetailForInvoicePrintByCNote(params object[] parameters) => Query<USP_GET_BookingProductDetailForInvoicePrintByCNote_Result>(parameters);
        public virtual int USP_UPD_InvoiceIRN(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_BillingAPIAL_Result> USP_SEL_BillingAPIAL(params object[] parameters) => Query<USP_SEL_BillingAPIAL_Result>(parameters);
    }

    public partial class USP_GET_InvoiceDetailsFromBranch_Result { }
    public partial class USP_GET_InvoiceDetailsFromBranchReverse_Result { }
    public partial class USP_GET_CrossingInvoiceDetailsFromBranch_Result { }
    public partial class USP_GET_InvoiceMaster_Result { }
    public partial class USP_GET_InvoicePrint_Result { }
    public partial class USP_GET_InvoiceSummary_Result { }
    public partial class USP_GET_InwardOutwardInvoice_Result { }
    public partial class USP_GET_OutwardCrossingInvoice_Result { }
    public partial class USP_RPT_InwardOutwardCrossing_Result { }
    public partial class USP_GET_Outward_InvoiceAmount_Result { }
    public partial class USP_SEL_MAX_InvoiceNo_Result { }
    public partial class USP_UPD_Booking_InvoiceAmount_Result { }
    public partial class USP_CHK_DuplicateIncoice_Result { }
    public partial class USP_GET_BookingProductDetailForInvoicePrintByCNote_Result { }
    public partial class USP_SEL_BillingAPIAL_Result { }
}
