using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_ComplaintsMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_ComplaintsHistory(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_LatestComplaint_Result> USP_GET_LatestComplaint(params object[] parameters) => Query<USP_GET_LatestComplaint_Result>(parameters);
        public virtual List<USP_SEL_ComplainRegister_Result> USP_SEL_ComplainRegister(params object[] parameters) => Query<USP_SEL_ComplainRegister_Result>(parameters);
        public virtual List<USP_SEL_ComplaintHistory_Result> USP_SEL_ComplaintHistory(params object[] parameters) => Query<USP_SEL_ComplaintHistory_Result>(parameters);
        public virtual List<USP_SEL_ComplaintMaster_Result> USP_SEL_ComplaintMaster(params object[] parameters) => Query<USP_SEL_ComplaintMaster_Result>(parameters);
        public virtual int USP_UPD_Complain_ForwardTo(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_LatestComplaint_Result { }
    public partial class USP_SEL_ComplainRegister_Result { }
    public partial class USP_SEL_ComplaintHistory_Result { }
    public partial class USP_SEL_ComplaintMaster_Result { }
}
