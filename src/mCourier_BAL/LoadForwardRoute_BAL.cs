/*
 * Passes load-forward route data to stored procedures on an entity context owned by each instance.
 * A route master save returns an id, destination rows are saved with a routeId, and route,
 * route-list and destination-city queries come back as lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mCourier_DAL;
using System.Data.Entity.Core.Objects;

namespace mCourier_BAL
{
    public class LoadForwardRoute_BAL
    {
        mCourierEntities _db = new mCourierEntities();

        public int saveLoadForwarRouteMaster(int routeId, int branchId, string typeId, string rMode, string routeName, int forwardedBranchId, int coLoaderId, TimeSpan startTime, int tranHours, TimeSpan endTime, string operatingDays, int userId)
        {
            // After the call, RetVal is converted through ToString and int.Parse into the method's
            // result. An unset output makes the parse throw even though the save has run.
            var retVal = new ObjectParameter("RetVal", typeof(int));
            _db.USP_INS_UPD_LoadForwardRoute(routeId, branchId, typeId, rMode, routeName, forwardedBranchId, coLoaderId, startTime, tranHours, endTime, operatingDays, userId, retVal);
            return int.Parse(retVal.Value.ToString());
        }
        public void saveLoadForardRouteDestination(int rdid, int routeId, int destinationId, int userId)
        {
            _db.USP_INS_UPD_LoadForwardRouteDestination(rdid, routeId, destinationId, userId);
        }
        public List<USP_SEL_LoadFrowardRoute_Result> selLoadForwardRoute(int branchId, string typeId, int forwardedtoId)
        {
            // The procedure takes forwardedtoId before typeId, unlike this method's parameter
            // order.
            return _db.USP_SEL_LoadFrowardRoute(branchId, forwardedtoId, typeId).ToList();
        }
        public List<USP_GET_LoadForwardRoute_Result> getLoadForwarRoute(int routeId)
        {
            return _db.USP_GET_LoadForwardRoute(routeId).ToList();
        }
        public void deleteRouteDestination(int rdid)
        {
            _db.USP_DEL_LoadForwardRouteDestination(rdid);
        }
        public List<USP_SEL_LoadForwardCity_Result> selLoadForwardCity(int branchId, int forwardedToId)
        {
            return _db.USP_SEL_LoadForwardCity(branchId, forwardedToId).ToList();
        }
    }
}
