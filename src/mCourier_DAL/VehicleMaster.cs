using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual List<USP_SEL_VechicleMaster_Result> USP_SEL_VechicleMaster(params object[] parameters) => Query<USP_SEL_VechicleMaster_Result>(parameters);
        public virtual List<USP_SEL_OGMVechicleMaster_Result> USP_SEL_OGMVechicleMaster(params object[] parameters) => Query<USP_SEL_OGMVechicleMaster_Result>(parameters);
        public virtual int USP_DEL_VechicleMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_VechicleMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_VechicleMaster_Result { }
    public partial class USP_SEL_OGMVechicleMaster_Result { }
}
