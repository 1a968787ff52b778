/*
 * Reads settings rows through USP_SEL_Settings, whose method name is also the procedure name; the
 * SCode and SValue columns fill the properties of the same names.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public List<USP_SEL_Settings_Result> USP_SEL_Settings(params object[] parameters) => Query<USP_SEL_Settings_Result>(parameters);
    }

    public partial class USP_SEL_Settings_Result
    {
        public int? SettingId { get; set; } public string SCode { get; set; } public string SValue { get; set; }
    }
}
