using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual List<USP_SEL_MAX_CreditNoteNo_Result> USP_SEL_MAX_CreditNoteNo(params object[] parameters) => Query<USP_SEL_MAX_CreditNoteNo_Result>(parameters);
        public virtual List<USP_SEL_ToPayCreditNoteMaster_Result> USP_SEL_ToPayCreditNoteMaster(params object[] parameters) => Query<USP_SEL_ToPayCreditNoteMaster_Result>(parameters);
        public virtual int USP_INS_UPD_ToPayCreditNote(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_ToPayCreditNoteDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_ToPayCreditNote(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_ToPayCreditNoteMasterByID_Result> USP_GET_ToPayCreditNoteMasterByID(params object[] parameters) => Query<USP_GET_ToPayCreditNoteMasterByID_Result>(parameters);
        public virtual List<USP_GET_BookingDetailsForCreditNoteByRef_Result> USP_GET_BookingDetailsForCreditNoteByRef(params object[] parameters) => Query<USP_GET_BookingDetailsForCreditNoteByRef_Result>(parameters);
        public virtual List<USP_RPT_ToPayCreditNoteMaster_Result> USP_RPT_ToPayCreditNoteMaster(params object[] parameters) => Query<USP_RPT_ToPayCreditNoteMaster_Result>(parameters);
        public virtual List<USP_CHK_DuplicateToPayCreditNote_Result> USP_CHK_DuplicateToPayCreditNote(params object[] parameters) => Query<USP_CHK_DuplicateToPayCreditNote_Result>(parameters);
    }

    public partial class USP_SEL_MAX_CreditNoteNo_Result { }
    public partial class USP_SEL_ToPayCreditNoteMaster_Result { }
    public partial class USP_GET_ToPayCreditNoteMasterByID_Result { }
    public partial class USP_GET_BookingDetailsForCreditNoteByRef_Result { }
    public partial class USP_RPT_ToPayCreditNoteMaster_Result { }
    public partial class USP_CHK_DuplicateToPayCreditNote_Result { }
}
