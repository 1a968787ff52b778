/*
 * Exercises region offices and their city mappings, keyed by a random zone id so that rows from
 * earlier runs are not counted.
 */
using mCourier_BAL;
using System.Linq;
using Xunit;

namespace mCourier.Tests;

public class RegionOfficeMasterTests
{
    /// <summary>
    /// RegionOffices uses n as the zone id. RegionCities uses n + 1 as the zone id and both n and n
    /// + 1 as city ids.
    /// </summary>
    static int n = new System.Random().Next(1 << 20);
    RegionOfficeMaster_BAL r = new RegionOfficeMaster_BAL();

    /// <summary>
    /// Inserts a region office for zone z, then reads back the rID of the first region that
    /// GET_LatestRegion lists for that zone.
    /// </summary>
    int Save(int z)
    {
        r.InsertUpdateRegionOffice(0, z, "", "", "", true, 1);
        return new BranchMaster_BAL().GET_LatestRegion().First(x => x.zID == z).rID.Value;
    }

    [Fact]
    public void RegionOffices()
    {
        Save(n);
        int id = Save(n);
        // Two offices were saved for zone n, so deleting one must leave exactly one.
        Assert.Equal(2, r.GET_RegionOffice(0).Count(x => x.zID == n));
        r.DeleteRegionOffice(id);
        Assert.Single(r.GET_LatestRegion(), x => x.zID == n);
    }

    [Fact]
    public void RegionCities()
    {
        int id = Save(n + 1);
        r.InsertUpdateRegioncityMapping(0, id, n);
        r.InsertUpdateRegioncityMapping(0, id, n + 1);
        Assert.Equal(id, r.selRegionByCity(n)[0].rID);
        // Removing the mapping for city n by region and city, and then the remaining mapping by
        // its Id, leaves the region with no cities.
        r.DeleteRegionCityMapping(id, n);
        r.DeleteRegioCity(r.GET_RegionCityMapping(0, id).Single().Id.Value);
        Assert.Empty(r.GET_RegionCityMapping(0, id));
    }
}
