/*
 * Simple X/Y points, used for both pixel and lon/lat coordinates in this code, with a subclass
 * that adds Z. Pt converts a point to a System.Drawing PointF for GDI+ drawing.
 */
using System.Xml.Serialization;
using System.Drawing;

namespace CoordAltCommon.Units
{
    public class Position3d : Position
    {
        public Position3d() { }
        public Position3d(double x, double y, double z) : base(x, y)
        {
            Z = z;
        }
        public double Z { get; set; }
    }
    public class Position
    {
        public Position() { }
        public Position(double x, double y)
        {
            X = x;
            Y = y;
        }
        public double X { get; set; }
        public double Y { get; set; }

        /// <summary>
        /// Narrowing to float keeps about seven significant digits, so a longitude like 139.1234567
        /// comes back as roughly 139.12346.
        /// </summary>
        public PointF Pt { get {
            return new PointF() { X = (float)X, Y = (float)Y };
        } }
    }
}
