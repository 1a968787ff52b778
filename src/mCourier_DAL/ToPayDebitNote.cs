using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual List<USP_SEL_MAX_DebitNoteNo_Result> USP_SEL_MAX_DebitNoteNo(params object[] parameters) => Query<USP_SEL_MAX_DebitNoteNo_Result>(parameters);
        public virtual List<USP_SEL_ToPayDebitNoteMaster_Result> USP_SEL_ToPayDebitNoteMaster(params object[] parameters) => Query<USP_SEL_ToPayDebitNoteMaster_Result>(parameters);
        public virtual int USP_INS_UPD_ToPayDebitNote(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_ToPayDebitNoteDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_ToPayDebitNote(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_ToPayDebitNoteMasterByID_Result> USP_GET_ToPayDebitNoteMasterByID(params object[] parameters) => Query<USP_GET_ToPayDebitNoteMasterByID_Result>(parameters);
        public virtual List<USP_GET_BookingDetailsForDebitNoteByRef_Result> USP_GET_BookingDetailsForDebitNoteByRef(params object[] parameters) => Query<USP_GET_BookingDetailsForDebitNoteByRef_Result>(parameters);
        public virtual List<USP_RPT_ToPayDebitNoteMaster_Result> USP_RPT_ToPayDebitNoteMaster(params object[] parameters) => Query<USP_RPT_ToPayDebitNoteMaster_Result>(parameters);
        public virtual List<USP_CHK_DuplicateToPayDebitNote_Result> USP_CHK_DuplicateToPayDebitNote(params object[] parameters) => Query<USP_CHK_DuplicateToPayDebitNote_Result>(parameters);
    }

    public partial class USP_SEL_MAX_DebitNoteNo_Result { }
    public partial class USP_SEL_ToPayDebitNoteMaster_Result { }
    public partial class USP_GET_ToPayDebitNoteMasterByID_Result { }
    public partial class USP_GET_BookingDetailsForDebitNoteByRef_Result { }
    public partial class USP_RPT_ToPayDebitNoteMaster_Result { }
    public partial class USP_CHK_DuplicateToPayDebitNote_Result { }
}
