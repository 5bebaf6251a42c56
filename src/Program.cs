/*
 * Polls the device's location service for a known position, printing latitude and longitude on
 * success, and gives up silently after 600 attempts. Each attempt makes and disposes a new
 * watcher.
 */
using System;
using System.Threading;
using System.Device.Location;
namespace GeoTest
{
    class Program
    {
        static void Main(string[] args)
        {
            for (int i = 0; i < 600; i++)
            {
                try
                {
                    using GeoCoordinateWatcher watcher = new GeoCoordinateWatcher();
                    // The result of TryStart is ignored, so the IsUnknown check below decides
                    // success.
                    watcher.TryStart(false, TimeSpan.FromMilliseconds(5000));

                    GeoCoordinate coord = watcher.Position.Location;

                    if (!coord.IsUnknown)
                    {
                        Console.WriteLine("success!");
                        Console.WriteLine("{0},{1}", coord.Latitude, coord.Longitude);
                        break;
                    }
                    else
                    {
                        Thread.Sleep(1000);

                        // This is true at i = 0, 60, 120 and so on, so the notice appears on the
                        // first miss and then every sixtieth.
                        if ((i%60)==0)
                        {
                            Console.WriteLine("Can't locate");
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
    }
}
