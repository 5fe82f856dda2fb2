/*
 * Writes KML Placemark elements as text to a StreamWriter: an arrow made of a shaft and head
 * lines, a closed rectangle polygon, and a plain line. Each placemark refers to a style by id
 * through styleUrl, so a matching Style element has to appear elsewhere in the same document.
 * Coordinates are written as longitude,latitude with the invariant culture, so decimals always use
 * a period. Name and description are inserted as given, and empty ones are left out.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CoordAltCommon.Units;

namespace CoordAltCommon.Utils
{
    public class KmlUtil
    {
        /// <summary>
        /// Converts a screen-style arrow power into lon/lat units for KML; callers scale the arrow
        /// length with it, and it is also passed to CreateArrowLines for the head.
        /// </summary>
        public static readonly double KmlArrowScale = 0.0001;

        public static void OutputKmlPlacemarkArrow(StreamWriter sw, string name, string description, Position fromPos, Position toPos, string styleName)
        {
            // A zero-length arrow writes nothing, not even an empty placemark.
            if (fromPos.X == toPos.X && fromPos.Y == toPos.Y) return;

            sw.WriteLine("<Placemark>");
            if (!string.IsNullOrEmpty(name)) sw.WriteLine(string.Format("<name>{0}</name>", name));
            if (!string.IsNullOrEmpty(description)) sw.WriteLine(string.Format("<description>{0}</description>", description));
            sw.WriteLine(string.Format("<styleUrl>#{0}</styleUrl>", styleName));
            double fromX = fromPos.X;
            double fromY = fromPos.Y;
            double toX = toPos.X;
            double toY = toPos.Y;
            sw.WriteLine("<LineString>");
            sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "<coordinates>{0},{1} {2},{3}</coordinates>", fromX, fromY, toX, toY));
            sw.WriteLine("</LineString>");
            // The head is built with the same helper used for images. The loop starts at index 1,
            // leaving out the first returned segment, and each head line is written from the tip
            // to the second point of its segment.
            List<List<Position>> posLines = DrawUtil.CreateArrowLines(new Position(fromX, fromY), new Position(toX, toY), 60, KmlUtil.KmlArrowScale);
            for (int i = 1; i < posLines.Count; i++)
            {
                List<Position> posLine = posLines[i];
                sw.WriteLine("<LineString>");
                // Head ends come from the float Pt, so they carry float precision while the shaft
                // uses full doubles.
                sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "<coordinates>{0},{1} {2},{3}</coordinates>", toX, toY, posLine[1].Pt.X, posLine[1].Pt.Y));
                sw.WriteLine("</LineString>");
            }
            sw.WriteLine("</Placemark>");
        }
        public static void OutputKmlPlacemarkRect(StreamWriter sw, string name, string description, Range range, string styleName)
        {
            sw.WriteLine("<Placemark>");
            if (!string.IsNullOrEmpty(name)) sw.WriteLine(string.Format("<name>{0}</name>", name));
            if (!string.IsNullOrEmpty(description)) sw.WriteLine(string.Format("<description>{0}</description>", description));
            sw.WriteLine(string.Format("<styleUrl>#{0}</styleUrl>", styleName));
            sw.WriteLine("<Polygon>");
            sw.WriteLine("<outerBoundaryIs>");
            sw.WriteLine("<LinearRing>");
            // The ring starts and ends at the north-west corner, because a KML LinearRing must
            // close, and runs NW, SW, SE, NE, which is counter-clockwise.
            sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "<coordinates>{0},{1} {2},{3} {4},{5} {6},{7} {8},{9}</coordinates>",
                range.West, range.North,
                range.West, range.South,
                range.East, range.South,
                range.East, range.North,
                range.West, range.North));
            sw.WriteLine("</LinearRing>");
            sw.WriteLine("</outerBoundaryIs>");
            sw.WriteLine("</Polygon>");
            sw.WriteLine("</Placemark>");
        }
        /// <summary>
        /// Writes a bare line with no name or description; unlike the arrow, a zero-length line is
        /// still written.
        /// </summary>
        public static void OutputKmlPatternLine(StreamWriter sw, Position fromPos, Position toPos, string styleName)
        {
            sw.WriteLine("<Placemark>");
            sw.WriteLine(string.Format("<styleUrl>#{0}</styleUrl>", styleName));
            sw.WriteLine("<LineString>");
            sw.WriteLine(string.Format(CultureInfo.InvariantCulture, "<coordinates>{0},{1} {2},{3}</coordinates>",
                fromPos.X, fromPos.Y,
                toPos.X, toPos.Y
                ));
            sw.WriteLine("</LineString>");
            sw.WriteLine("</Placemark>");
        }
    }
}
