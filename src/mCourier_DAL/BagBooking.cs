using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_OGMBagBookingMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_INS_UPD_OGMBagBookingDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_OGMBAGBookingMaster_Result> USP_SEL_OGMBAGBookingMaster(params object[] parameters) => Query<USP_SEL_OGMBAGBookingMaster_Result>(parameters);
        public virtual List<USP_SEL_OGMBagBookingDetails_Result> USP_SEL_OGMBagBookingDetails(params object[] parameters) => Query<USP_SEL_OGMBagBookingDetails_Result>(parameters);
        public virtual List<USP_SEL_MAX_BAGBookingNo_Result> USP_SEL_MAX_BAGBookingNo(params object[] parameters) => Query<USP_SEL_MAX_BAGBookingNo_Result>(parameters);
        public virtual int USP_DEL_OGMBagBookingMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_DEL_OGMBagBookingDetails(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int USP_UPD_OGMBagBookingConfirm(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_CHK_BagBooking_Result> USP_CHK_BagBooking(params object[] parameters) => Query<USP_CHK_BagBooking_Result>(parameters);
        public virtual List<USP_CHK_OGMBagBooking_Result> USP_CHK_OGMBagBooking(params object[] parameters) => Query<USP_CHK_OGMBagBooking_Result>(parameters);
    }

    public partial class USP_SEL_OGMBAGBookingMaster_Result { }
    public partial class USP_SEL_OGMBagBookingDetails_Result { }
    public partial class USP_SEL_MAX_BAGBookingNo_Result { }
    public partial class USP_CHK_BagBooking_Result { }
    public partial class USP_CHK_OGMBagBooking_Result { }
}
