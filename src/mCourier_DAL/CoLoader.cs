/*
 * Saves co-loader rows through ExecuteNoCount and reads them through Query<T> into
 * USP_SEL_CoLoader_Result, whose id and branch are nullable ints and whose name and type are
 * strings.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_CoLoader(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_CoLoader_Result> USP_SEL_CoLoader(params object[] parameters) => Query<USP_SEL_CoLoader_Result>(parameters);
    }

    public partial class USP_SEL_CoLoader_Result { public int? clid { get; set; } public int? BranchId { get; set; } public string coLoaderName { get; set; } public string coType { get; set; } }
}
