/*
 * Adds region office and region-city mapping wrappers to mCourierEntities. Offices and their city
 * mappings are written and deleted through separate ExecuteNoCount calls. Reads return either
 * RegionOfficeMaster-shaped rows, where the GET result adds zoneName, or mapping rows carrying Id,
 * rID and cityID.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_RegionOfficeMaster(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_RegionOfficeMaster_Result> USP_GET_RegionOfficeMaster(params object[] parameters) => Query<USP_GET_RegionOfficeMaster_Result>(parameters);
        public int USP_INS_UPD_RegionCityMapping(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_GET_RegionCityMapping_Result> USP_GET_RegionCityMapping(params object[] parameters) => Query<USP_GET_RegionCityMapping_Result>(parameters);
        public int USP_DEL_RegionOfficeMaster(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// USP_DEL_RegionCityMapping and USP_DEL_RegionCity are distinct wrappers with identical
        /// bodies, and which rows each one removes is not decided in this class.
        /// </summary>
        public int USP_DEL_RegionCityMapping(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_DEL_RegionCity(params object[] parameters) => ExecuteNoCount(parameters);
        /// <summary>
        /// Lookup by city returns the base RegionOfficeMaster shape, so zoneName is not available
        /// on these rows.
        /// </summary>
        public List<USP_SEL_RegionBy_CityId_Result> USP_SEL_RegionBy_CityId(params object[] parameters) => Query<USP_SEL_RegionBy_CityId_Result>(parameters);
    }

    public partial class RegionOfficeMaster
    {
        public int? rID { get; set; }
        public int? zID { get; set; }
        public string cityName { get; set; }
        public string rOffName { get; set; }
        public string prefix { get; set; }
        /// <summary>
        /// isAllowCNote is a bool?, so callers must choose how a null flag is treated.
        /// </summary>
        public bool? isAllowCNote { get; set; }
    }
    public partial class USP_GET_RegionOfficeMaster_Result : RegionOfficeMaster
    {
        public string zoneName { get; set; }
    }
    public partial class USP_GET_RegionCityMapping_Result
    {
        public int? Id { get; set; }
        public int? rID { get; set; }
        public int? cityID { get; set; }
        public string cityName { get; set; }
    }
    public partial class USP_SEL_RegionBy_CityId_Result : RegionOfficeMaster { }
}
