using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public virtual int AddZoneMa_sp(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual int UpdateZoneMa_sp(params object[] parameters) => ExecuteNoCount(parameters);
        public virtual List<FindZoneMa_sp_Result> FindZoneMa_sp(params object[] parameters) => Query<FindZoneMa_sp_Result>(parameters);
        public virtual int USP_DEL_ZoneMaster(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class FindZoneMa_sp_Result { }
}
