using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_OutForDeliveryMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_OutForDeliveryDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_OutforDeliveryOTP(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_OutForDeliveryMaster_Result> USP_GET_OutForDeliveryMaster(params object[] parameters) => Query<USP_GET_OutForDeliveryMaster_Result>(parameters);
        public virtual List<USP_SEL_OutForDelivery_Result> USP_SEL_OutForDelivery(params object[] parameters) => Query<USP_SEL_OutForDelivery_Result>(parameters);
        public virtual List<USP_SEL_OutForDeliveryDetails_Result> USP_SEL_OutForDeliveryDetails(params object[] parameters) => Query<USP_SEL_OutForDeliveryDetails_Result>(parameters);
        public virtual int USP_DEL_OutForDelivery(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_OutForDeliveryIsConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_MAX_OutForDeliveryNo_Result> USP_SEL_MAX_OutForDeliveryNo(params object[] parameters) => Query<USP_SEL_MAX_OutForDeliveryNo_Result>(parameters);
        public virtual int USP_DEL_OutForDeliveryDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_CNoteForOutForDelivery_Result> USP_SEL_CNoteForOutForDelivery(params object[] parameters) => Query<USP_SEL_CNoteForOutForDelivery_Result>(parameters);
        public virtual List<USP_RPT_DRSPrint_Result> USP_RPT_DRSPrint(params object[] parameters) => Query<USP_RPT_DRSPrint_Result>(parameters);
        public virtual List<USP_SEL_RunsheetFiles_Result> USP_SEL_RunsheetFiles(params object[] parameters) => Query<USP_SEL_RunsheetFiles_Result>(parameters);
        public virtual int USP_UPD_RunSheet(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_RunSheetFile(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_RunsheetFile(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_OutforDeliveryByCNoteNo_Result> USP_SEL_OutforDeliveryByCNoteNo(params object[] parameters) => Query<USP_SEL_OutforDeliveryByCNoteNo_Result>(parameters);
        public virtual List<USP_Get_OutforDeliveryDetailByCNoteNo_Result> USP_Get_OutforDeliveryDetailByCNoteNo(params object[] parameters) => Query<USP_Get_OutforDeliveryDetailByCNoteNo_Result>(parameters);
        public virtual int USP_UPD_OutForDeliveryIsDRSUpdate(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_PODFiles_Result> USP_SEL_PODFiles(params object[] parameters) => Query<USP_SEL_PODFiles_Result>(parameters);
        public virtual int USP_INS_UPD_PODFile(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_PODFile(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_PODFileByCNote_Result> USP_SEL_PODFileByCNote(params object[] parameters) => Query<USP_SEL_PODFileByCNote_Result>(parameters);
        public virtual int USP_UPD_DelStatusForOutForDelivery(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_PODScan64(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_OutForDeliveryMaster_Result { }
    public partial class USP_SEL_OutForDelivery_Result { }
    public partial class USP_SEL_OutForDeliveryDetails_Result { }
    public partial class USP_SEL_MAX_OutForDeliveryNo_Result { }
    public partial class USP_SEL_CNoteForOutForDelivery_Result { }
    public partial class USP_RPT_DRSPrint_Result { }
    public partial class USP_SEL_RunsheetFiles_Result { }
    public partial class USP_SEL_OutforDeliveryByCNoteNo_Result { }
    public partial class USP_Get_OutforDeliveryDetailByCNoteNo_Result { }
    public partial class USP_SEL_PODFiles_Result { }
    public partial class USP_SEL_PODFileByCNote_Result { }
}
