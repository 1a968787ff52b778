/*
 * Runs the location and zone business classes in dependency order: each save is followed by a find
 * whose row supplies the ID the next save needs, from country to state to district to city, while
 * the zone needs none of them. Reading .Value on those nullable IDs throws if a row comes back
 * without one.
 */
using System;
using System.Linq;
using mCourier_BAL;

// Saves a country, a state, a district, a city and a zone through the business classes, reads them back and prints them.
var name = "Example" + DateTime.Now.Ticks % 100000;
var countries = new CountryMaster_BAL();
countries.saveCountry(0, name, 1);
// Last with a predicate throws when nothing matches, and takes the final match if another run
// produced the same name.
var country = countries.findCountry(0).Last(c => c.countryName == name);
Console.WriteLine($"Country  {country.countryID}: {country.countryName}");
var states = new StateMaster_BAL();
states.saveState(0, name + " State", "EX", country.countryID.Value, 1);
var state = states.findState(0).Last(s => s.stateName == name + " State");
Console.WriteLine($"State    {state.stateID}: {state.stateName} ({state.stateCode}), {state.countryName}");
var districts = new DistrictMaster_BAL();
districts.saveDistrict(0, name + " District", state.stateID.Value, 1);
// Takes the state's last district with no name check.
var district = districts.findDistrict(0, state.stateID.Value).Last();
Console.WriteLine($"District {district.distID}: {district.distName}, {district.stateName}");
var cities = new CityMaster_BAL();
cities.saveCity(0, country.countryID.Value, state.stateID.Value, name + " City", true, 1, district.distID.Value, 0, "A", "EXC");
var city = cities.findCity(0, false).Last(c => c.CityName == name + " City");
Console.WriteLine($"City     {city.cityID}: {city.CityName} ({city.cityCode}), {city.distName}, {city.stateName}");
var zones = new ZoneMaster_BAL();
zones.saveZone(0, name + " Zone", "EZ", true, 1, "Head office", "1 Main Road", "0200000000", "A. Manager", "9000000000", "zone@example.com", 2.5m, "");
var zone = zones.findZone(0).Last(z => z.zoneName == name + " Zone");
Console.WriteLine($"Zone     {zone.zoneID}: {zone.zoneName} ({zone.prefix}), commission {zone.commPer}%");
