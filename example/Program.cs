/*
 * Builds two coordinates, one copied from the other and then moved, prints both, then shows that
 * an out-of-range latitude is refused and leaves the point as it was.
 */
using System;
using AddressScrubber;

namespace Example
{
    class Program
    {
        static void Main()
        {
            Coordinate office = new Coordinate("Office", 51.5, -0.12);
            office.posTime = DateTime.Now;
            // The copy does not carry posTime over, so home prints the default time rather than
            // office's time.
            Coordinate home = new Coordinate(office);
            home.Name = "Home";
            home.Latitude = 48.85;
            home.Longitude = 2.35;
            Print(office);
            Print(home);

            try
            {
                home.Latitude = 91.0;
            }
            catch (ArgumentOutOfRangeException error)
            {
                Console.WriteLine("Refused: " + error.Message);
            }
            Print(home);
        }

        static void Print(Coordinate point)
        {
            Console.WriteLine(point.Name + ": " + point.Latitude + ", " + point.Longitude + " at " + point.posTime);
        }
    }
}
