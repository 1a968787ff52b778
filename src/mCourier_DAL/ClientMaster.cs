using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_ClientMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_ClientMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_ClientMaster_Result> USP_GET_ClientMaster(params object[] parameters) => Query<USP_GET_ClientMaster_Result>(parameters);
        public virtual int USP_CREATE_Client_User(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_ClientODACharges(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_ClientODACharges_Result> USP_SEL_ClientODACharges(params object[] parameters) => Query<USP_SEL_ClientODACharges_Result>(parameters);
        public virtual int USP_DEL_ClientODACharges(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_GET_ClientMaster_Result { }
    public partial class USP_SEL_ClientODACharges_Result { }
}
