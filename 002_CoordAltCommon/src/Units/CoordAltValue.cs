/*
 * Holds a longitude, latitude and altitude, with a field-by-field copy and an exact equality test.
 * DoHunByoX and DoHunByoY convert longitude and latitude between decimal degrees and separate
 * degree, minute and second parts. Both conversion properties are XmlIgnore, so only the three
 * decimal values are serialized.
 */
using System;
using System.Xml.Serialization;

namespace CoordAltCommon.Units
{
    public class CoordAltValue
    {
        public CoordAltValue Copy()
        {
            CoordAltValue target = new CoordAltValue();
            target.Lon = Lon;
            target.Lat = Lat;
            target.Alt = Alt;
            return target;
        }

        public CoordAltValue() { }

        /// <summary>
        /// Takes X as longitude and Y as latitude; Alt stays 0.
        /// </summary>
        public CoordAltValue(Position pos)
        {
            Lon = pos.X;
            Lat = pos.Y;
        }

        public CoordAltValue(double lon, double lat, double alt)
        {
            Lon = lon;
            Lat = lat;
            Alt = alt;
        }

        public bool IsEqual(CoordAltValue target)
        {
            // Exact double comparison, so values that differ only by rounding are not equal.
            return Lon == target.Lon && Lat == target.Lat && Alt == target.Alt;
        }

        public double Lon { get; set; }
        public double Lat { get; set; }
        public double Alt { get; set; }

        [XmlIgnore]
        public DoHunByo DoHunByoX
        {
            // Combines the parts as Do + Hun/60 + Byo/3600; 139°45'36" gives 139.76.
            set { Lon = value.Do + (value.Hun / 60.0) + (value.Byo / 3600.0); }
            get
            {
                // Splits with Math.Floor, so a negative value such as -0.5 becomes Do -1, Hun 30,
                // Byo 0 rather than negative minutes; Byo keeps the leftover fraction.
                double hun = (Lon - Math.Floor(Lon)) * 60.0;
                return new DoHunByo
                {
                    Do = Math.Floor(Lon),
                    Hun = Math.Floor(hun),
                    Byo = (hun - Math.Floor(hun)) * 60.0
                };
            }
        }

        [XmlIgnore]
        public DoHunByo DoHunByoY
        {
            set { Lat = value.Do + (value.Hun / 60.0) + (value.Byo / 3600.0); }
            get
            {
                double hun = (Lat - Math.Floor(Lat)) * 60.0;
                return new DoHunByo
                {
                    Do = Math.Floor(Lat),
                    Hun = Math.Floor(hun),
                    Byo = (hun - Math.Floor(hun)) * 60.0
                };
            }
        }
    }
}
