using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_DirectDelivery(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_DirectDelivery_Result> USP_SEL_DirectDelivery(params object[] parameters) => Query<USP_SEL_DirectDelivery_Result>(parameters);
    }

    public partial class USP_SEL_DirectDelivery_Result { }
}
