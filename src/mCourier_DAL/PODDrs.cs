using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual List<USP_SEL_PODDrsMaster_Result> USP_SEL_PODDrsMaster(params object[] parameters) => Query<USP_SEL_PODDrsMaster_Result>(parameters);
        public virtual int USP_DEL_PODDrsDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_PODDrs(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_MAX_PODDrsNo_Result> USP_SEL_MAX_PODDrsNo(params object[] parameters) => Query<USP_SEL_MAX_PODDrsNo_Result>(parameters);
        public virtual List<USP_GET_PODDrs_Result> USP_GET_PODDrs(params object[] parameters) => Query<USP_GET_PODDrs_Result>(parameters);
        public virtual int USP_INS_UPD_PODDrsMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_PODDrsDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_BookingByClientID_Result> USP_GET_BookingByClientID(params object[] parameters) => Query<USP_GET_BookingByClientID_Result>(parameters);
        public virtual List<USP_RPT_PODDrs_Result> USP_RPT_PODDrs(params object[] parameters) => Query<USP_RPT_PODDrs_Result>(parameters);
        public virtual List<USP_SEL_PODDrsByCNoteNo_Result> USP_SEL_PODDrsByCNoteNo(params object[] parameters) => Query<USP_SEL_PODDrsByCNoteNo_Result>(parameters);
        public virtual List<USP_SEL_POD_Download_Result> USP_SEL_POD_Download(params object[] parameters) => Query<USP_SEL_POD_Download_Result>(parameters);
        public virtual int USP_INS_UPD_PODDownloadRequest(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_PODDownloadCurRec(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_POD_DownloadRequest_Result> USP_SEL_POD_DownloadRequest(params object[] parameters) => Query<USP_SEL_POD_DownloadRequest_Result>(parameters);
    }

    public partial class USP_SEL_PODDrsMaster_Result { }
    public partial class USP_SEL_MAX_PODDrsNo_Result { }
    public partial class USP_GET_PODDrs_Result { }
    public partial class USP_GET_BookingByClientID_Result { }
    public partial class USP_RPT_PODDrs_Result { }
    public partial class USP_SEL_PODDrsByCNoteNo_Result { }
    public partial class USP_SEL_POD_Download_Result { }
    public partial class USP_SEL_POD_DownloadRequest_Result { }
}
