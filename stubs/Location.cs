// Stand-in for the Windows location service (System.Device.dll): the position comes from the
// setting GEO_LOCATION, written latitude,longitude with a dot as the decimal mark.
using System.Globalization;
namespace System.Device.Location
{
    public class GeoCoordinate
    {
        public double Latitude;
        public double Longitude;
        public bool IsUnknown = true;
    }

    public class GeoPosition<T>
    {
        public T Location;
    }

    public class GeoCoordinateWatcher : IDisposable
    {
        public GeoPosition<GeoCoordinate> Position = new GeoPosition<GeoCoordinate> { Location = new GeoCoordinate() };

        public bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout)
        {
            string[] parts = (Environment.GetEnvironmentVariable("GEO_LOCATION") ?? "").Split(',');
            if (parts.Length != 2)
            {
                return false;
            }
            GeoCoordinate coord = Position.Location;
            coord.Latitude = double.Parse(parts[0], CultureInfo.InvariantCulture);
            coord.Longitude = double.Parse(parts[1], CultureInfo.InvariantCulture);
            coord.IsUnknown = false;
            return true;
        }

        // The stand-in holds no device, so there is nothing to stop or release.
        public void Dispose()
        {
        }
    }
}
