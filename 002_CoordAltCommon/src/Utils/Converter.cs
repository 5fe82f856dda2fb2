/*
 * Stateless helpers that convert angles between degrees and radians, convert a UTC string to Tokyo
 * time, and reformat all-digit time and date strings.
 */
using System;
using System.Globalization;

namespace CoordAltCommon.Utils
{
    public static class Converter
    {
        /// <summary>
        /// ラジアンから度に変換する
        /// </summary>
        public static double ToDegree(double radian)
        {
            return radian * 180d / Math.PI;
        }

        /// <summary>
        /// 度からラジアンに変換する
        /// </summary>
        public static double ToRadian(double degree)
        {
            return degree * Math.PI / 180d;
        }

        /// <summary>
        /// JSTへ変換
        /// </summary>
        public static DateTime ToJst(string utc)
        {
            // AssumeUniversal together with AdjustToUniversal gives a Utc-kind value, which
            // ConvertTimeFromUtc requires; a Local kind would make it throw.
            var dt = DateTime.Parse(utc, null, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
            // This is a Windows time zone id, and the lookup throws if the system does not have
            // it.
            var jst = TimeZoneInfo.FindSystemTimeZoneById("Tokyo Standard Time");
            return TimeZoneInfo.ConvertTimeFromUtc(dt, jst);
        }

        public static string ToTimeString(string str)
        {
            long workInt64;
            if (!long.TryParse(str, out workInt64))
            {
                return str;
            }

            // Inserts run right to left and each index uses the original length, so no insert
            // shifts a later position. "123456" becomes "12:34:56", and "12345678901234" becomes
            // "1234/56/78 90:12:34". Other lengths come back unchanged.
            if (str.Length == 6)
            {
                return str.Insert(str.Length - 2, ":").Insert(str.Length - 4, ":");
            }
            else if (str.Length == 14)
            {
                return str.Insert(str.Length - 2, ":").Insert(str.Length - 4, ":").Insert(str.Length - 6, " ").Insert(str.Length - 8, "/").Insert(str.Length - 10, "/");
            }
            return str;
        }

        public static string ToDateString(string str)
        {
            if (str.Length >= 6)
            {
                var pick = str.Substring(0, 6);
                var workInt32 = 0;
                if (!Int32.TryParse(pick, out workInt32))
                {
                    return str;
                }

                // Adds 20,000,000 to the first six digits, so "123456" becomes "20123456"; any
                // characters after those six are dropped. Input shorter than six characters, or
                // not numeric, is returned as given.
                return (workInt32 + 2000d * Math.Pow(10d, 4d)).ToString();
            }
            return str;
        }
    }
}
