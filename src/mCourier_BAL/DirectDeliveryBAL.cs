/*
 * Saves and looks up direct-delivery records through two stored procedures on a per-instance
 * context. The save always reports true, so failures surface only as exceptions.
 */
using mCourier_DAL;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class DirectDeliveryBAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public bool saveDirectDelivery(string delDate, int branchId, int destinationId, string cnoteNo, string prefix, string fullCNoteNo, int productId, string receiverName, string delStatus, long ODDID, int userId)
        {
            // Arguments are positional: branchId goes before delDate, the reverse of this method's
            // parameter order.
            _db.USP_INS_UPD_DirectDelivery(branchId, delDate, destinationId, cnoteNo, prefix, fullCNoteNo, productId, receiverName, delStatus, ODDID, userId);
            return true;
        }
        public List<USP_SEL_DirectDelivery_Result> selDirectDelivery(string cNoteNo)
        {
            // Lookup is by the consignment-note number string.
            return _db.USP_SEL_DirectDelivery(cNoteNo).ToList();
        }
    }
}
