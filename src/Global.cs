/*
 * Holds two integer coordinate pairs in static fields, so any code in the assembly reads and
 * writes the same shared points.
 */
namespace TECH
{
    internal static class Global
    {
        /// <summary>
        /// Each coordinate reads as zero until its setter runs, and the setters store values
        /// unchecked and independently of one another.
        /// </summary>
        private static int _xPoint1;
        private static int _yPoint1;
        private static int _xPoint2;
        private static int _yPoint2;

        public static int XPoint1
        {
            get { return _xPoint1; }
            set { _xPoint1 = value; }
        }

        public static int YPoint1
        {
            get { return _yPoint1; }
            set { _yPoint1 = value; }
        }

        public static int XPoint2
        {
            get { return _xPoint2; }
            set { _xPoint2 = value; }
        }

        public static int YPoint2
        {
            get { return _yPoint2; }
            set { _yPoint2 = value; }
        }
    }
}
