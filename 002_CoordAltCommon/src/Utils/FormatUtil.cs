/*
 * Turns numbers into display strings with a fixed number of decimals for each kind of value. It
 * also picks a decimal count for contour labels from their range and replaces the masked sentinel
 * with the not-output marker. All formatting follows the current culture.
 */
using System;

namespace CoordAltCommon.Utils
{
    public class FormatUtil
    {
        public static string FormatCorrectPosLonLat(double value)
        {
            return Utility.CreateDoHunByoString(value);
        }

        public static string FormatCorrectPosAlt(double value)
        {
            return string.Format("{0:0.0000}", value);
        }

        public static string FormatCorrectPosXY(double value)
        {
            return string.Format("{0:0.0000}", value);
        }

        public static string FormatDo(double value)
        {
            return string.Format("{0:0.000000000}", value);
        }

        /// <summary>
        /// "00" rounds to a whole number and pads to two digits, so 5.6 becomes "06".
        /// </summary>
        public static string FormatDoHunForClipboardCopy(double value)
        {
            return string.Format("{0:00}", value);
        }

        public static string FormatByo(double value)
        {
            return string.Format("{0:0.00000}", value);
        }

        public static string FormatAlt(double value)
        {
            return string.Format("{0:0.0000}", value);
        }

        public static string FormatFluctByo(double value)
        {
            return string.Format("{0:0.00000}", value);
        }

        public static string FormatFluctAlt(double value)
        {
            return string.Format("{0:0.0000}", value);
        }

        public static string FormatFluctCenti(double value)
        {
            return string.Format("{0:0.00}", value);
        }

        public static string FormatFluctAltCenti(double value)
        {
            return string.Format("{0:0.0}", value);
        }

        /// <summary>
        /// Scales value, min and max by 100, then picks 0–2 decimals from the digit counts of min,
        /// max and their midpoint. If max has three or more integer digits, it uses 0. If it has
        /// exactly two, it uses 0 when none of the three has a fraction and 1 otherwise. In all
        /// other cases it uses the longest fraction among the three, capped at 2. For example, min
        /// 0.25 and max 0.5 give 25, 50 and 37.5; "50" has two digits and 37.5 has a fraction, so
        /// the label gets 1 decimal.
        /// </summary>
        public static string FormatContourUnit(double value, double min, double max)
        {
            var data = value * 100;
            var maxData = max * 100;
            var minData = min * 100;

            var lvValue = countLengthDividedPoint(minData);
            var hvValue = countLengthDividedPoint(maxData);
            var middleValue = countLengthDividedPoint((minData + maxData) / 2);

            var digit = 0;
            if (hvValue.Item1 < 3)
            {
                if (hvValue.Item1 == 2)
                {
                    digit = ((lvValue.Item2 <= 0) && (hvValue.Item2 <= 0) && (middleValue.Item2 <= 0)) ? 0 : 1;

                }
                else if ((lvValue.Item2 == 0) && (hvValue.Item2 == 0) && (middleValue.Item2 == 0))
                {
                    digit = 0;
                }
                else if ((lvValue.Item2 <= 1) && (hvValue.Item2 <= 1) && (middleValue.Item2 <= 1))
                {
                    digit = 1;
                }
                else
                {
                    digit = 2;
                }
            }

            string format = "0";
            if (digit > 0)
            {
                format += ".";
                for (var i = 0; i < digit; i++)
                {
                    format += "0";
                }
            }
            return data.ToString(format);
        }

        /// <summary>
        /// Returns the integer digit count and the fraction digit count of |value| as printed by
        /// ToString. Only '.' is searched for, so under a culture that writes ',' the whole string
        /// counts as integer digits.
        /// </summary>
        private static Tuple<int, int> countLengthDividedPoint(double value)
        {
            var str = Math.Abs(value).ToString();
            var index = str.IndexOf('.');

            if (index < 0)
            {
                return new Tuple<int, int>(str.Length, 0);
            }

            return new Tuple<int, int>(index, str.Length - index - 1);
        }

        public static string FormatSlopeSquaresRoot(double slopeSquaresRoot)
        {
            return string.Format("{0:0.0}", slopeSquaresRoot);
        }

        public static string FormatOutputString(string output)
        {
            // A masked entry is shown as Const.NotOutputValue; any other string is returned
            // unchanged.
            if (output == Const.MaskedString)
            {
                return Const.NotOutputValue;
            }
            return output;
        }
    }
}
