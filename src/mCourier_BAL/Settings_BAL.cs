/*
 * Looks up settings rows by code through one stored procedure and reads every result row into a
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;

namespace mCourier_BAL
{
    public class Settings_BAL
    {
        private mCourierEntities _db = new mCourierEntities();

        public List<USP_SEL_Settings_Result> selSettings(string sCode)
        {
            return _db.USP_SEL_Settings(sCode).ToList();
        }
    }
}
