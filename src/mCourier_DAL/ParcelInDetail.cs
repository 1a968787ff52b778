using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int USP_INS_UPD_ParcelInDetail(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<USP_SEL_ParcelInDetail_Result> USP_SEL_ParcelInDetail(params object[] parameters) => Query<USP_SEL_ParcelInDetail_Result>(parameters);
        public virtual int USP_DEL_ParcelInDetail(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_ParcelInDetail_Result
    {
        public int? pidId { get; set; } public string fullCNoteNo { get; set; } public int? bId { get; set; }
        public int? noOfPcs { get; set; }
    }
}
