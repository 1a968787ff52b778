/*
 * Saves, lists and deletes holidays per branch through stored procedures, with the holiday date
 * passed as a string.
 */
using mCourier_DAL;
using System.Collections.Generic;
using System.Linq;

namespace mCourier_BAL
{
    public class Holiday_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public void saveHoliday(int hlid, int branchId, string hDate, string remarks, int userId)
        {
            // hDate goes first, ahead of hlid, unlike this method's parameter order; the procedure
            // decides insert versus update.
            _db.USP_INS_UPD_Holiday(hDate, hlid, branchId, remarks, userId);
        }

        public List<USP_GET_HolidayMaster_Result> selHoliday(int hlId, int branchId)
        {
            return _db.USP_GET_HolidayMaster(hlId, branchId).ToList();
        }

        public void deleteHoliday(int hlId)
        {
            _db.USP_DEL_HolidayMaster(hlId);
        }
    }
}
