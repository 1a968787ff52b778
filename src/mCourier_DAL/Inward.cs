using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_LocalInwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_LocalInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_LocalInwardMaster_Result> USP_GET_LocalInwardMaster(params object[] parameters) => Query<USP_GET_LocalInwardMaster_Result>(parameters);
        public virtual int USP_DEL_LocalInward(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_OGMInwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_OGMInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_OGMInwardMaster_Result> USP_GET_OGMInwardMaster(params object[] parameters) => Query<USP_GET_OGMInwardMaster_Result>(parameters);
        public virtual List<USP_GET_OGMInwardMasterSumm_Result> USP_GET_OGMInwardMasterSumm(params object[] parameters) => Query<USP_GET_OGMInwardMasterSumm_Result>(parameters);
        public virtual int USP_DEL_OGMInward(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_LocalOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_OGMOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_LocalInwardIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_OGMInwardIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_PND_OGMInwardByOGMOutNo_Result> USP_SEL_PND_OGMInwardByOGMOutNo(params object[] parameters) => Query<USP_SEL_PND_OGMInwardByOGMOutNo_Result>(parameters);
        public virtual List<USP_SEL_PND_OGMInwardByPCNoteNo_Result> USP_SEL_PND_OGMInwardByPCNoteNo(params object[] parameters) => Query<USP_SEL_PND_OGMInwardByPCNoteNo_Result>(parameters);
        public virtual List<USP_GET_OGMInwardDetails_Result> USP_GET_OGMInwardDetails(params object[] parameters) => Query<USP_GET_OGMInwardDetails_Result>(parameters);
        public virtual List<USP_GET_OGMInwardDetailsByOGMNo_Result> USP_GET_OGMInwardDetailsByOGMNo(params object[] parameters) => Query<USP_GET_OGMInwardDetailsByOGMNo_Result>(parameters);
        public virtual List<USP_SEL_LocalInwardMaster_Result> USP_SEL_LocalInwardMaster(params object[] parameters) => Query<USP_SEL_LocalInwardMaster_Result>(parameters);
        public virtual List<USP_SEL_MAX_LocalInwardNo_Result> USP_SEL_MAX_LocalInwardNo(params object[] parameters) => Query<USP_SEL_MAX_LocalInwardNo_Result>(parameters);
        public virtual int USP_DEL_LocalInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_RPT_OGMInwardPrint_Result> USP_RPT_OGMInwardPrint(params object[] parameters) => Query<USP_RPT_OGMInwardPrint_Result>(parameters);
        public virtual List<USP_SEL_OGMInwardDetailsByCNoteNo_Result> USP_SEL_OGMInwardDetailsByCNoteNo(params object[] parameters) => Query<USP_SEL_OGMInwardDetailsByCNoteNo_Result>(parameters);
        public virtual List<USP_SEL_AllotectBranch_Result> USP_SEL_AllotectBranch(params object[] parameters) => Query<USP_SEL_AllotectBranch_Result>(parameters);
        public virtual int USP_DEL_OGMInwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_CHK_OGMInward_Result> USP_CHK_OGMInward(params object[] parameters) => Query<USP_CHK_OGMInward_Result>(parameters);
        public virtual List<USP_CHK_Inward_For_OFD_Result> USP_CHK_Inward_For_OFD(params object[] parameters) => Query<USP_CHK_Inward_For_OFD_Result>(parameters);
    }

    public partial class USP_GET_LocalInwardMaster_Result { }
    public partial class USP_GET_OGMInwardMaster_Result { }
    public partial class USP_GET_OGMInwardMasterSumm_Result { }
    public partial class USP_SEL_PND_OGMInwardByOGMOutNo_Result { }
    public partial class USP_SEL_PND_OGMInwardByPCNoteNo_Result { }
    public partial class USP_GET_OGMInwardDetails_Result { }
    public partial class USP_GET_OGMInwardDetailsByOGMNo_Result { }
    public partial class USP_SEL_LocalInwardMaster_Result { }
    public partial class USP_SEL_MAX_LocalInwardNo_Result { }
    public partial class USP_RPT_OGMInwardPrint_Result { }
    public partial class USP_SEL_OGMInwardDetailsByCNoteNo_Result { }
    public partial class USP_SEL_AllotectBranch_Result { }
    public partial class USP_CHK_OGMInward_Result { }
    public partial class USP_CHK_Inward_For_OFD_Result { }
}
