/*
 * Checks that a city proxy built from a name, a weather station and coordinates reports each of
 * them back unchanged, and that it gives the expected time zone for each case.
 */
using Autodesk.Revit.Proxy.DB;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public class CityTests
    {
        [Theory]
        [InlineData("Harbour", "Harbour Airport", 42.36, -71.06, -5.0)]
        [InlineData("Bay", "Bay Station", 35.68, 139.69, 9.0)]
        public void CityReturnsWhatItWasMadeWithAndItsTimeZone(string name, string station, double latitude, double longitude, double timeZone)
        {
            var city = new CityProxy(name, station, latitude, longitude);

            // Comparing tuples checks all four values in one assertion, and a failure shows every
            // field.
            Assert.Equal((name, station, latitude, longitude), (city.Name, city.WeatherStation, city.Latitude, city.Longitude));
            Assert.Equal(timeZone, city.TimeZone);
        }
    }
}
