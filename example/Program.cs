/*
 * Reads optional coordinates into the process-wide Global fields, echoes them, then uses
 * reflection on Properties.Resources to print a size for every resource that is an image, icon or
 * byte array.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace TECH.Example
{
    /// <summary>
    /// Sets the shared points from four integers, if given, prints them back through Global,
    /// then prints each resource of Properties.Resources by its name with its size.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Only exactly four arguments replace the points; any other count prints whatever
            // Global already holds. A non-integer or out-of-range argument makes int.Parse throw
            // and ends Main.
            if (args.Length == 4)
            {
                Global.XPoint1 = int.Parse(args[0]);
                Global.YPoint1 = int.Parse(args[1]);
                Global.XPoint2 = int.Parse(args[2]);
                Global.YPoint2 = int.Parse(args[3]);
            }
            Console.WriteLine("Point1: ({0}, {1})", Global.XPoint1, Global.YPoint1);
            Console.WriteLine("Point2: ({0}, {1})", Global.XPoint2, Global.YPoint2);

            // NonPublic is needed because these static properties are internal; ResourceManager
            // and Culture also match but fall through every branch below.
            foreach (PropertyInfo property in typeof(Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic))
            {
                object value = property.GetValue(null);
                // Values of any other type, such as strings, print nothing.
                if (value is Image image)
                {
                    Console.WriteLine("{0}: {1}x{2}", property.Name, image.Width, image.Height);
                }
                else if (value is Icon icon)
                {
                    Console.WriteLine("{0}: {1}x{2}", property.Name, icon.Width, icon.Height);
                }
                else if (value is byte[] bytes)
                {
                    Console.WriteLine("{0}: {1} bytes", property.Name, bytes.Length);
                }
            }
        }
    }
}
