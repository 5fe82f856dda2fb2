/*
 * Static helpers shared across the program. They cover mesh cell sizes per MeshClass, Japanese-era
 * date text, filtering points by mesh, fixed-width number text, conversion between decimal degrees
 * and packed DDDMMSS.sssss strings, arc-second to metre conversion and back, and the
 * latitude/longitude text shown in panels. The methods keep no state. Several read Const, and
 * CreateLatLonPanelString also asks MeshControl.Instance for the third-level mesh code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Diagnostics;
using System.Reflection;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using MeshCommon;

namespace CoordAltCommon
{
    public class Utility
    {
        /// <summary>
        /// A MeshClass value not handled by the switch returns 0; GetMeshIncrementLat behaves the
        /// same way.
        /// </summary>
        public static double GetMeshIncrementLon(MeshClass meshKind)
        {
            double inc = 0;
            switch (meshKind)
            {
                case MeshClass.Mesh2:
                    inc = Const.MeshLonInc2;
                    break;
                case MeshClass.Mesh3:
                    inc = Const.MeshLonInc;
                    break;
                case MeshClass.Half:
                    inc = Const.HalfLonInc;
                    break;
                case MeshClass.Quarter:
                    inc = Const.QuarterLonInc;
                    break;
            }
            return inc;
        }

        public static double GetMeshIncrementLat(MeshClass meshKind)
        {
            double inc = 0;
            switch (meshKind)
            {
                case MeshClass.Mesh2:
                    inc = Const.MeshLatInc2;
                    break;
                case MeshClass.Mesh3:
                    inc = Const.MeshLatInc;
                    break;
                case MeshClass.Half:
                    inc = Const.HalfLatInc;
                    break;
                case MeshClass.Quarter:
                    inc = Const.QuarterLatInc;
                    break;
            }
            return inc;
        }

        /// <summary>
        /// 平成へのフォーマットを返す
        /// </summary>
        public static string DateTimeToHeiseiFormat(DateTime dateTime)
        {
            // Builds a format string, not a finished date. The era name and two-digit year are
            // already text after this first ToString and pass through the second formatting as
            // literals, while MM and dd are filled in later by DateTimeToHeisei using the current
            // culture. The era name is the one JapaneseCalendar assigns to the date.
            JapaneseCalendar heiseiCal = new JapaneseCalendar();
            CultureInfo heiseiCul = new CultureInfo("ja-JP");
            heiseiCul.DateTimeFormat.Calendar = heiseiCal;
            return dateTime.ToString("gg yy", heiseiCul) + "年 MM月 dd日";
        }

        /// <summary>
        /// DateTimeから文字列表現を取得 (例:平成27年03月30日)
        /// </summary>
        public static string DateTimeToHeisei(DateTime dateTime)
        {
            string format = DateTimeToHeiseiFormat(dateTime);
            return dateTime.ToString(format);
        }

        /// <summary>
        /// Always returns a new list, which may be empty; the input list is not changed.
        /// </summary>
        public static List<MeshPointObj> SelectSameMesh(List<MeshPointObj> list, MeshPointObj obj)
        {
            var q = from e in list where e.Mesh.Equals(obj.Mesh) select e;
            if (q.Count() == 0)
            {
                return new List<MeshPointObj>();
            }

            return q.ToList();
        }

        public static string PaddingDouble(double value, int length)
        {
            // Formats with `length` decimals, pads with '0' to at least `length` characters, and
            // keeps the first `length` characters, so Substring cannot run short. Examples: 0.5
            // with 4 gives "0.5000" and then "0.50"; 123.456 with 4 gives "123.4560" and then
            // "123.".
            return string.Format("{0:f" + length.ToString() + "}", value).PadRight(length, '0').Substring(0, length);
        }

        public static string DecimalFormat(double value, int keta, int length)
        {
            // Pads on the left only, and longer text is not cut: 3.14159 with keta 2 and length 6
            // gives "  3.14".
            return string.Format("{0:f" + keta.ToString() + "}", value).PadLeft(length, ' ');
        }

        /// <summary>
        /// 度分秒(DDDMMSS.ssss)を度(GG.ggggggg)に変換する
        /// </summary>
        public static double ParseDoHunByoPosition(string value)
        {
            // The last four digits before the dot are minutes and seconds, and the digits before
            // them are degrees, so the integer part needs at least four digits or Substring
            // throws. For "1394530.5" the parts are 139, 45 and 30.5, and the result is 139 + 0.75
            // + 30.5/3600 ≈ 139.7584722.
            string[] values = value.Split(new char[] {'.'});
            string s1 = values[0].Substring(0, values[0].Length - 4);
            string s2 = values[0].Substring(values[0].Length - 4, 2);
            string s3 = values[0].Substring(values[0].Length - 2, 2);

            // 度
            double position = Double.Parse(s1);
            // 分
            position += Double.Parse(s2) / 60;

            double sec = Double.Parse(s3);
            if (values.Length > 1)
            {
                // 秒
                sec += Double.Parse(values[1]) / Math.Pow(10, values[1].Length);
            }
            position += sec / 3600;

            return position;
        }

        /// <summary>
        /// 度(GG.ggggggg)を度分秒(DDDMMSS.ssss)に変換する
        /// </summary>
        public static string CreateDoHunByoString(double lonlat)
        {
            // 1/100000秒単位に丸めてから分ける (秒の端数の繰り上がりで 47.10000 秒のようにならないため)
            long value = (long)Math.Round(lonlat * 3600 * 100000, MidpointRounding.AwayFromZero);
            // One degree is 3600 × 100000 = 360000000 units and one minute is 6000000 units. For
            // 35.5 the value is 12780000000, which splits into 35 degrees, 30 minutes, 0 seconds
            // and "00000", giving "353000.00000".
            string s1 = (value / 360000000).ToString();
            long hun = value / 6000000 % 60;
            long byo = value / 100000 % 60;
            string s2 = (value % 100000).ToString("00000");

            string result = s1 + hun.ToString("00") + byo.ToString("00") + "." + s2;

            return result;
        }

        /// <summary>
        /// 登録しているアセンブリのファイルバージョン情報を返す
        /// </summary>
        public static string GetVersionInfo()
        {
            var fileVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            return fileVersion.FileVersion;
        }

        public static double LonByoToMeter(double lon, double lat)
        {
            // Arc-seconds of longitude times the equatorial length of one second (2πR/1296000 ≈
            // 30.922 m), scaled by cos(lat). One second at latitude 60 is about 15.46 m.
            return lon * (2 * Const.PI * Const.RadiusOfEarth / (360.0 * 60 * 60))
                * Math.Cos(lat * Const.PI / 180);
        }

        public static double LatByoToMeter(double lat)
        {
            // LatPerSec is the same ≈30.922 m per second as the equatorial longitude scale above,
            // used here for any latitude.
            return lat * Const.LatPerSec;
        }

        /// <summary>
        /// 秒を度に変換する
        /// </summary>
        public static double SecondToDegree(double sec)
        {
            // 0.000277778 is 1/3600 rounded, so 3600 seconds gives 1.0000008 degrees instead of
            // exactly 1.
            return sec * 0.000277778;
        }

        public static double MeterToLat(double lat)
        {
            return lat / Const.LatPerSec;
        }

        public static double MeterToLon(double lon, double lat)
        {
            // Inverse of LonByoToMeter: metres to arc-seconds of longitude, with lat in degrees.
            return lon / (Const.RadiusOfEarth * Math.Cos(lat / 180 * Const.PI) *
                2 * Const.PI / (360.0 * 60 * 60));
        }

        public static Tuple<string, string, string> CreateLatLonPanelString(double lat, double lon)
        {
            // The mesh code is always shown at the Mesh3 level.
            var code = MeshControl.Instance.LatLon2MeshCode(lat, lon);
            var kind = MeshClass.Mesh3;

            string meshCodeString = code.MCs(kind);

            CoordAltValue value = new CoordAltValue()
            {
                Lat = lat,
                Lon = lon
            };

            // DoHunByoY holds the latitude parts and DoHunByoX the longitude parts. Widths:
            // degrees 3, minutes 2, seconds 5 with two decimals, and decimal degrees 10 with six
            // decimals.
            string resultLat = String.Format("{0,3}度 {1,2}分 {2,5:0.00}秒 ({3,10:0.000000}度)",
                value.DoHunByoY.Do, value.DoHunByoY.Hun, value.DoHunByoY.Byo, lat);

            string resultLon = String.Format("{0,3}度 {1,2}分 {2,5:0.00}秒 ({3,10:0.000000}度)",
                value.DoHunByoX.Do, value.DoHunByoX.Hun, value.DoHunByoX.Byo, lon);

            return new Tuple<string, string, string>(meshCodeString, resultLat, resultLon);
        }

        /// <summary>
        /// Gives the same degree/minute/second split as CreateLatLonPanelString as six separately
        /// padded strings, latitude first and then longitude, with no mesh code.
        /// </summary>
        public static Tuple<string, string, string, string, string, string>
            CreateLatLonDoHunByoAltStrings(double lat, double lon)
        {

            CoordAltValue value = new CoordAltValue()
            {
                Lat = lat,
                Lon = lon
            };

            string sLatDo = String.Format("{0,3}", value.DoHunByoY.Do);
            string sLatHun = String.Format("{0,2}", value.DoHunByoY.Hun);
            string sLatByo = String.Format("{0,5:0.00}", value.DoHunByoY.Byo);

            string sLonDo = String.Format("{0,3}", value.DoHunByoX.Do);
            string sLonHun = String.Format("{0,2}", value.DoHunByoX.Hun);
            string sLonByo = String.Format("{0,5:0.00}", value.DoHunByoX.Byo);

            return new Tuple<string, string, string, string, string, string>(sLatDo, sLatHun, sLatByo, sLonDo, sLonHun, sLonByo);
        }
    }
}
