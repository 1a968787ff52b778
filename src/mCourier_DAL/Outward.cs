using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_LocalOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_LocalOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_LocalOutwardMaster_Result> USP_GET_LocalOutwardMaster(params object[] parameters) => Query<USP_GET_LocalOutwardMaster_Result>(parameters);
        public virtual int USP_DEL_LocalOutward(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_OGMOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_OGMOutwardDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_OGMOutwardMaster_Result> USP_GET_OGMOutwardMaster(params object[] parameters) => Query<USP_GET_OGMOutwardMaster_Result>(parameters);
        public virtual int USP_DEL_OGMOutward(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_LocalOutwardIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_OGMOutwardIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_Max_OGMNo_Result> USP_SEL_Max_OGMNo(params object[] parameters) => Query<USP_SEL_Max_OGMNo_Result>(parameters);
        public virtual List<USP_GET_OGMInwardforOGMOutward_Result> USP_GET_OGMInwardforOGMOutward(params object[] parameters) => Query<USP_GET_OGMInwardforOGMOutward_Result>(parameters);
        public virtual List<USP_GET_OGMOutwardDetail_Result> USP_GET_OGMOutwardDetail(params object[] parameters) => Query<USP_GET_OGMOutwardDetail_Result>(parameters);
        public virtual int USP_DEL_OGMOutwardDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_OGMOutwardPcsDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_OGM_OutwardPcsDetails_ByGUID_Result> USP_SEL_OGM_OutwardPcsDetails_ByGUID(params object[] parameters) => Query<USP_SEL_OGM_OutwardPcsDetails_ByGUID_Result>(parameters);
        public virtual List<USP_SEL_OGM_OutwardPcsDetails_Result> USP_SEL_OGM_OutwardPcsDetails(params object[] parameters) => Query<USP_SEL_OGM_OutwardPcsDetails_Result>(parameters);
        public virtual int USP_DEL_OGMOutwardPcsDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_PND_OGMOutwardPcs_Result> USP_SEL_PND_OGMOutwardPcs(params object[] parameters) => Query<USP_SEL_PND_OGMOutwardPcs_Result>(parameters);
        public virtual List<USP_SEL_OGMOutwardMaster_Result> USP_SEL_OGMOutwardMaster(params object[] parameters) => Query<USP_SEL_OGMOutwardMaster_Result>(parameters);
        public virtual List<USP_CHK_OGMOutwardDetails_Result> USP_CHK_OGMOutwardDetails(params object[] parameters) => Query<USP_CHK_OGMOutwardDetails_Result>(parameters);
        public virtual List<USP_RPT_OGMOutwardPrint_Result> USP_RPT_OGMOutwardPrint(params object[] parameters) => Query<USP_RPT_OGMOutwardPrint_Result>(parameters);
        public virtual List<USP_SEL_OGMOUtwardByOGMNo_Result> USP_SEL_OGMOUtwardByOGMNo(params object[] parameters) => Query<USP_SEL_OGMOUtwardByOGMNo_Result>(parameters);
        public virtual List<USP_SEL_OGMOUtwardByBagNo_Result> USP_SEL_OGMOUtwardByBagNo(params object[] parameters) => Query<USP_SEL_OGMOUtwardByBagNo_Result>(parameters);
        public virtual List<USP_SEL_MAX_LocalOutwardNo_Result> USP_SEL_MAX_LocalOutwardNo(params object[] parameters) => Query<USP_SEL_MAX_LocalOutwardNo_Result>(parameters);
        public virtual List<USP_SEL_LocalOutwardMaster_Result> USP_SEL_LocalOutwardMaster(params object[] parameters) => Query<USP_SEL_LocalOutwardMaster_Result>(parameters);
        public virtual int USP_DEL_LocalOutwardDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_RPT_LocalOutwardPrint_Result> USP_RPT_LocalOutwardPrint(params object[] parameters) => Query<USP_RPT_LocalOutwardPrint_Result>(parameters);
        public virtual List<USP_SEL_CHK_OGMOutwardDetailsByCNoteNo_Result> USP_SEL_CHK_OGMOutwardDetailsByCNoteNo(params object[] parameters) => Query<USP_SEL_CHK_OGMOutwardDetailsByCNoteNo_Result>(parameters);
        public virtual List<USP_SEL_LocalOutwardByCNoteNO_Result> USP_SEL_LocalOutwardByCNoteNO(params object[] parameters) => Query<USP_SEL_LocalOutwardByCNoteNO_Result>(parameters);
        public virtual List<USP_SEL_MAX_OGMOutward_BagNo_Result> USP_SEL_MAX_OGMOutward_BagNo(params object[] parameters) => Query<USP_SEL_MAX_OGMOutward_BagNo_Result>(parameters);
        public virtual List<USP_SEL_OGMOutward_CNoteAlloment_Result> USP_SEL_OGMOutward_CNoteAlloment(params object[] parameters) => Query<USP_SEL_OGMOutward_CNoteAlloment_Result>(parameters);
        public virtual List<USP_SEL_CNoteAllotmentIds_Result> USP_SEL_CNoteAllotmentIds(params object[] parameters) => Query<USP_SEL_CNoteAllotmentIds_Result>(parameters);
        public virtual int USP_INS_UPD_CNoteAllotmentId(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_CNoteScanDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_OGMOutwardDetail_Paper(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_Pnd_OGMOutward_Result> USP_SEL_Pnd_OGMOutward(params object[] parameters) => Query<USP_SEL_Pnd_OGMOutward_Result>(parameters);
    }

    public partial class USP_GET_LocalOutwardMaster_Result { }
    public partial class USP_GET_OGMOutwardMaster_Result { }
    public partial class USP_SEL_Max_OGMNo_Result { }
    public partial class USP_GET_OGMInwardforOGMOutward_Result { }
    public partial class USP_GET_OGMOutwardDetail_Result { }
    public partial class USP_SEL_OGM_OutwardPcsDetails_ByGUID_Result { }
    public partial class USP_SEL_OGM_OutwardPcsDetails_Result { }
    public partial class USP_SEL_PND_OGMOutwardPcs_Result { }
    public partial class USP_SEL_OGMOutwardMaster_Result { }
    public partial class USP_CHK_OGMOutwardDetails_Result { }
    public partial class USP_RPT_OGMOutwardPrint_Result { }
    public partial class USP_SEL_OGMOUtwardByOGMNo_Result { }
    public partial class USP_SEL_OGMOUtwardByBagNo_Result { }
    public partial class USP_SEL_MAX_LocalOutwardNo_Result { }
    public partial class USP_SEL_LocalOutwardMaster_Result { }
    public partial class USP_RPT_LocalOutwardPrint_Result { }
    public partial class USP_SEL_CHK_OGMOutwardDetailsByCNoteNo_Result { }
    public partial class USP_SEL_LocalOutwardByCNoteNO_Result { }
    public partial class USP_SEL_MAX_OGMOutward_BagNo_Result { }
    public partial class USP_SEL_OGMOutward_CNoteAlloment_Result { }
    public partial class USP_SEL_CNoteAllotmentIds_Result { }
    public partial class USP_SEL_Pnd_OGMOutward_Result { }
}
