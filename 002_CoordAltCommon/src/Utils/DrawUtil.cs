/*
 * Geometry helpers for map drawing. They build an arrow as line segments, map longitude/latitude
 * ranges to pixel positions and rectangles, and derive alpha, pen width and arrow length from
 * opacity and zoom level. Every method depends only on its arguments, except GetArrowPow, which
 * also reads size indexes from a StatusBase and unit values from Const.
 */
using System;
using System.Collections.Generic;
using CoordAltCommon.Models;
using CoordAltCommon.Units;

namespace CoordAltCommon.Utils
{
    public class DrawUtil
    {
        #region 矢印
        /// <summary>
        /// Returns three two-point segments: the shaft from basePos to toPos, then two head strokes
        /// from toPos; equal points return an empty list. The heads point back along the shaft,
        /// turned by ±arrowAngle/2 degrees, and are each 10 × scale long. For example, base (0,0),
        /// tip (10,0) and arrowAngle 60 give turn angles of 150° and 210°, so the strokes end near
        /// (1.34, 5) and (1.34, −5).
        /// </summary>
        public static List<List<Position>> CreateArrowLines(Position basePos, Position toPos, double arrowAngle, double scale = 1.0d)
        {
            var result = new List<List<Position>>();
            if (basePos.X == toPos.X && basePos.Y == toPos.Y)
            {
                return result;
            }

            var line = new List<Position>();
            line.Add(basePos);
            line.Add(toPos);
            result.Add(line);

            var vx = toPos.X - basePos.X;
            var vy = toPos.Y - basePos.Y;

            var angle = Math.Atan2(vy, vx);
            angle = angle * 180 / Math.PI;
            var LEN = 10 * scale;
            var turnAngle1 = (180 + angle) - arrowAngle / 2;
            var turnAngle2 = (180 + angle) + arrowAngle / 2;
            var pos1 = new Position()
            {
                X = toPos.X + Math.Cos(turnAngle1 * Math.PI / 180) * LEN,
                Y = toPos.Y + Math.Sin(turnAngle1 * Math.PI / 180) * LEN
            };

            var pos2 = new Position()
            {
                X = toPos.X + Math.Cos(turnAngle2 * Math.PI / 180) * LEN,
                Y = toPos.Y + Math.Sin(turnAngle2 * Math.PI / 180) * LEN
            };

            var line2 = new List<Position>();
            line2.Add(toPos);
            line2.Add(pos1);
            result.Add(line2);

            var line3 = new List<Position>();
            line3.Add(toPos);
            line3.Add(pos2);
            result.Add(line3);

            return result;
        }
        #endregion

        #region ヘルパー
        /// <summary>
        /// Maps lon/lat linearly onto a width×height surface and flips Y because screen Y grows
        /// downward, so South maps to height and North to 0. For example, West 130, Width 2, lon
        /// 131 and width 800 give X = 400.
        /// </summary>
        public static Position GetDrawPos(double lon, double lat, Range range, double width, double height)
        {
            return new Position()
            {
                X = (float)((lon - range.West) / range.Width * width),
                Y = (float)(height - (lat - range.South) / range.Height * height)
            };
        }

        public static System.Drawing.Rectangle GetDrawRect(Range target, Range range, double width, double height)
        {
            var x1 = (target.West - range.West) / range.Width * width;
            var y1 = height - (target.South - range.South) / range.Height * height;
            var x2 = (target.East - range.West) / range.Width * width;
            var y2 = height - (target.North - range.South) / range.Height * height;

            // The top edge comes from y2, the North edge. Adding 1 to width and height keeps both
            // edge pixels after truncation to int.
            return new System.Drawing.Rectangle()
            {
                X = (int)x1,
                Y = (int)y2,
                Width = (int)(x2 - x1) + 1,
                Height = (int)(y1 - y2) + 1
            };
        }

        /// <summary>
        /// opacity is read as a transparency percent: 0 gives 255, 100 gives 0, and 30 gives
        /// 70·255/100 = 178 with integer division. Values outside 0–100 are not clamped.
        /// </summary>
        public static int OpacityToAlpha(int opacity)
        {
            return (100 - opacity) * 255 / 100;
        }

        /// <summary>
        /// Zoom 16 and above gives 4, 14–15 gives 3, 12–13 gives 2, and 11 or below gives 1.
        /// </summary>
        public static int GetPenWidth(int zoomLevel)
        {
            var penWidth = 1;

            if (15 < zoomLevel)
            {
                penWidth = 4;
            }
            else if (13 < zoomLevel)
            {
                penWidth = 3;
            }
            else if (11 < zoomLevel)
            {
                penWidth = 2;
            }
            return penWidth;
        }

        /// <summary>
        /// Multiplies a zoom-based length by a user multiplier. The status index picks from
        /// powValues: SuiheiArrowPow when isSuihei is true, otherwise HyokoArrowPow. The index must
        /// be 0–10 or the list indexer throws, and index 0 yields a result of 0. For example, zoom
        /// 16 with index 3 gives 100 × unit × 4.
        /// </summary>
        public static double GetArrowPow(int zoomLevel, StatusBase status, bool isSuihei)
        {
            var basePow = 20;

            if (zoomLevel <= 11)
            {
                basePow = 10;
            }
            else if (zoomLevel <= 12)
            {
                basePow = 15;
            }
            else if (zoomLevel <= 13)
            {
                basePow = 30;
            }
            else if (zoomLevel <= 14)
            {
                basePow = 50;
            }
            else if (zoomLevel == 15)
            {
                basePow = 75;
            }
            else if (zoomLevel == 16)
            {
                basePow = 100;
            }
            else if (zoomLevel == 17)
            {
                basePow = 150;
            }
            else if (zoomLevel <= 18)
            {
                basePow = 200;
            }
            
            var customPow = 1;

            var powValues = new List<int>() { 0, 1, 2, 4, 7, 10, 14, 20, 28, 40, 60 };

            if (isSuihei)
            {
                customPow = Const.SuiheiPowerUnit * powValues[status.SuiheiArrowPow];
            }
            else {
                customPow = Const.HyokoPowerUnit * powValues[status.HyokoArrowPow];
            }
            return basePow * customPow;

        }
        #endregion
    }
}
