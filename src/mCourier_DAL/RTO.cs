using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_RTOMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_RTODetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_RTOMaster_Result> USP_GET_RTOMaster(params object[] parameters) => Query<USP_GET_RTOMaster_Result>(parameters);
        public virtual int USP_DEL_RTO(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_RTODetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_MAX_RTONo_Result> USP_SEL_MAX_RTONo(params object[] parameters) => Query<USP_SEL_MAX_RTONo_Result>(parameters);
        public virtual List<USP_SEL_RTOMaster_Result> USP_SEL_RTOMaster(params object[] parameters) => Query<USP_SEL_RTOMaster_Result>(parameters);
        public virtual int USP_UPD_RTOConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_RPT_RTOPrint_Result> USP_RPT_RTOPrint(params object[] parameters) => Query<USP_RPT_RTOPrint_Result>(parameters);
    }

    public partial class USP_GET_RTOMaster_Result { }
    public partial class USP_SEL_MAX_RTONo_Result { }
    public partial class USP_SEL_RTOMaster_Result { }
    public partial class USP_RPT_RTOPrint_Result { }
}
