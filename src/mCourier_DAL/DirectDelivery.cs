/*
 * Saves direct-delivery rows through ExecuteNoCount and reads them through Query<T> into
 * USP_SEL_DirectDelivery_Result. Each row holds cnoteNo and prefix alongside fullCNoteNo, so the
 * full number is read as its own field rather than built here; ODDID is a long while the other ids
 * are ints.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_DirectDelivery(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_DirectDelivery_Result> USP_SEL_DirectDelivery(params object[] parameters) => Query<USP_SEL_DirectDelivery_Result>(parameters);
    }
    public partial class USP_SEL_DirectDelivery_Result { public int? ddId{get;set;} public int? branchId{get;set;} public DateTime? delDate{get;set;} public int? destinationId{get;set;}
        public string cnoteNo{get;set;} public string prefix{get;set;} public string fullCNoteNo{get;set;} public int? productId{get;set;} public string receiverName{get;set;}
        public string delStatus{get;set;} public long? ODDID{get;set;} }
}
