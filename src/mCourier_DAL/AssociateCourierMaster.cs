using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_AssociateCourierMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_AssociateCourierMaster_Result> USP_GET_AssociateCourierMaster(params object[] parameters) => Query<USP_GET_AssociateCourierMaster_Result>(parameters);
        public virtual int USP_DEL_AssociateCourierMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_AssociateCourierMaster_Result { }
}
