/*
 * Binds write, read and delete for client industries to mCourierEntities; the read row holds just
 * CIId and an Industry string.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        /// <summary>
        /// All three forward their argument array unchanged.
        /// </summary>
        public int USP_INS_UPD_ClientIndustry(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_ClientIndustry_Result> USP_SEL_ClientIndustry(params object[] parameters) => Query<USP_SEL_ClientIndustry_Result>(parameters);
        public int USP_DEL_ClientIndustry(params object[] parameters) => ExecuteNoCount(parameters);
    }

    public partial class USP_SEL_ClientIndustry_Result { public int? CIId { get; set; } public string Industry { get; set; } }
}
