using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_CreditNoteMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_CreditNoteDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_CreditNotePrint_Result> USP_GET_CreditNotePrint(params object[] parameters) => Query<USP_GET_CreditNotePrint_Result>(parameters);
        public virtual List<USP_SEL_MAX_CreditNote_Result> USP_SEL_MAX_CreditNote(params object[] parameters) => Query<USP_SEL_MAX_CreditNote_Result>(parameters);
        public virtual List<USP_GET_CreditNoteMaster_Result> USP_GET_CreditNoteMaster(params object[] parameters) => Query<USP_GET_CreditNoteMaster_Result>(parameters);
        public virtual int USP_UPD_CreditNoteIRN(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_CreditNotePrint_Result { }
    public partial class USP_SEL_MAX_CreditNote_Result { }
    public partial class USP_GET_CreditNoteMaster_Result { }
}
