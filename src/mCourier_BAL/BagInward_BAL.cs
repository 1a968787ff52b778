/*
 * Handles inward receipt of bags at a branch through stored procedures. It lists pending forwarded
 * bags, saves a receipt master and its per-bag detail rows, reads and deletes them, and checks a
 * bag number against an origin and a destination. saveBagInwardMaster reads the procedure's RetVal
 * output parameter, and detail rows name their master through bagIMID.
 */
using mCourier_DAL;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace mCourier_BAL
{
    public class BagInward_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public List<USP_SEL_PND_BagInward_Result> selPendingBagInward(int forwardedBy, int forwardedTo, string fromDate, string toDate, bool isReceived)
        {
            return _db.USP_SEL_PND_BagInward(forwardedBy, forwardedTo, fromDate, toDate, isReceived).ToList();
        }

        public List<USP_SEL_PND_BagInwardByID_Result> selPendingBagInwardByOGMBFMID(int OGMBFMID, bool isReceived)
        {
            return _db.USP_SEL_PND_BagInwardByID(OGMBFMID, isReceived).ToList();
        }
        

        public long saveBagInwardMaster(long bagIMID, int branchID, DateTime recDate, string remarks, int userID)
        {
            // Output parameter that the procedure fills; its declared type is long so the value
            // can be converted back below.
            ObjectParameter returnValue = new ObjectParameter("RetVal", typeof(long));

            _db.USP_INS_UPD_BagInwardMaster(bagIMID, branchID, recDate, remarks, userID, returnValue);

            // The value goes through ToString and then long.Parse, so a RetVal left null or empty
            // makes this throw rather than return a default.
            return long.Parse(returnValue.Value.ToString()); 

        }
        

        public void saveBagInwardDetails(long bagIDID, long bagIMID, int ogmBFMID,string bagNo, decimal recWt,string recStatus, int userID)
        {
            _db.USP_INS_UPD_BagInwardDetails(bagIDID, bagIMID, ogmBFMID,bagNo, recWt,recStatus, userID);

        }

        public List<USP_SEL_BagInwardDetails_Result> selBagInwardDetails(long bagIDID, long bagIMID)
        {
            // bagIMID is passed before bagIDID, the reverse of this method's parameter order.
            return _db.USP_SEL_BagInwardDetails(bagIMID,bagIDID).ToList();
        }

        public void deleteBagInwardDetails(long bagIDID)
        {
            _db.USP_DEL_BagInwardDetails(bagIDID);
        }

        public void deleteBagInwardMaster(long bagIMID)
        {
            _db.USP_DEL_BagInwardMaster(bagIMID);
        }

        public List<USP_CHK_BagInward_Result> checkBagInward(string bagNO, int originId, int destinationId)
        {
            return _db.USP_CHK_BagInward(bagNO, originId, destinationId).ToList();
        }
        
    }
}
