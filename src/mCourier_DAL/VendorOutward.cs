using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_VendorOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_VendorOutwardDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_VendorOutwardMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_VendorOutwardDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_GET_VendorOutwardDetail_Result> USP_GET_VendorOutwardDetail(params object[] parameters) => Query<USP_GET_VendorOutwardDetail_Result>(parameters);
        public virtual List<USP_SEL_VendorOutwardMaster_Result> USP_SEL_VendorOutwardMaster(params object[] parameters) => Query<USP_SEL_VendorOutwardMaster_Result>(parameters);
        public virtual List<USP_SEL_Max_VONo_Result> USP_SEL_Max_VONo(params object[] parameters) => Query<USP_SEL_Max_VONo_Result>(parameters);
    }

    public partial class USP_GET_VendorOutwardDetail_Result { }
    public partial class USP_SEL_VendorOutwardMaster_Result { }
    public partial class USP_SEL_Max_VONo_Result { }
}
