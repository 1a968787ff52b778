using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_AreaMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_AreaMaster_Result> USP_GET_AreaMaster(params object[] parameters) => Query<USP_GET_AreaMaster_Result>(parameters);
        public virtual int USP_UPD_AreaVerify(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_AreaMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_AreaAltBranch(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_AltBranchAreaMaster_Result> USP_GET_AltBranchAreaMaster(params object[] parameters) => Query<USP_GET_AltBranchAreaMaster_Result>(parameters);
        public virtual int USP_UPD_AreaRejected(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_AreaMaster_Result { }
    public partial class USP_GET_AltBranchAreaMaster_Result { }
}
