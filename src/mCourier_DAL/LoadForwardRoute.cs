/*
 * Adds mCourierEntities wrappers for load-forward routes and their destinations and declares the
 * rows they return. Insert, update and delete wrappers pass their arguments to ExecuteNoCount, and
 * the three selects pass them to Query. Both route selects return LoadForwardRoute rows, with the
 * GET form adding rdid, destinationId and cityName. The city select returns a separate two-member
 * class.
 */
using System;
using System.Collections.Generic;

namespace mCourier_DAL
{
    public partial class mCourierEntities
    {
        public int USP_INS_UPD_LoadForwardRoute(params object[] parameters) => ExecuteNoCount(parameters);
        public int USP_INS_UPD_LoadForwardRouteDestination(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_LoadFrowardRoute_Result> USP_SEL_LoadFrowardRoute(params object[] parameters) => Query<USP_SEL_LoadFrowardRoute_Result>(parameters);
        public List<USP_GET_LoadForwardRoute_Result> USP_GET_LoadForwardRoute(params object[] parameters) => Query<USP_GET_LoadForwardRoute_Result>(parameters);
        public int USP_DEL_LoadForwardRouteDestination(params object[] parameters) => ExecuteNoCount(parameters);
        public List<USP_SEL_LoadForwardCity_Result> USP_SEL_LoadForwardCity(params object[] parameters) => Query<USP_SEL_LoadForwardCity_Result>(parameters);
    }

    public partial class LoadForwardRoute
    {
        public int? routeId { get; set; }
        public int? branchId { get; set; }
        public string typeId { get; set; }
        public string rMode { get; set; }
        public string routeName { get; set; }
        public int? forwardedBranchId { get; set; }
        public int? coLoaderId { get; set; }
        /// <summary>
        /// startTime and endTime are TimeSpan?, with tranHours as an int? between them. Nothing
        /// here derives one from the others.
        /// </summary>
        public TimeSpan? startTime { get; set; }
        public int? tranHours { get; set; }
        public TimeSpan? endTime { get; set; }
        public string operatingDays { get; set; }
    }
    public partial class USP_SEL_LoadFrowardRoute_Result : LoadForwardRoute { }
    public partial class USP_GET_LoadForwardRoute_Result : LoadForwardRoute
    {
        public int? rdid { get; set; }
        public int? destinationId { get; set; }
        public string cityName { get; set; }
    }
    public partial class USP_SEL_LoadForwardCity_Result
    {
        /// <summary>
        /// DestinationId starts with a capital D here, while the GET route result's destinationId
        /// does not, so code naming the member can't be shared between the two classes.
        /// </summary>
        public int? DestinationId { get; set; }
        public string cityName { get; set; }
    }
}
