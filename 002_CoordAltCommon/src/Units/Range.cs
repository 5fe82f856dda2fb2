/*
 * Axis-aligned box given by west, east, south and north bounds. It offers half-open point and
 * overlap tests, a tolerant point test, a copy and an exact equality check. Width and Height are
 * derived from the bounds on each read.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace CoordAltCommon.Units
{
    public class Range
    {
        public Double West { get; set; }
        public Double East { get; set; }
        public Double South { get; set; }
        public Double North { get; set; }

        public Double Width { get { return East - West; } }
        public Double Height { get { return North - South; } }

        public Range() { }

        public Range(double west, double east, double south, double north)
        {
            West = west;
            East = east;
            South = south;
            North = north;
        }

        public bool Contains(Range range)
        {
            // Tests for overlap rather than containment: true when the boxes share area, with this
            // box's east and north edges exclusive. [0,1)×[0,1) does not overlap a box whose west
            // is 1.
            return (West <= range.East && range.West < East && South <= range.North && range.South < North);
        }
        public bool Contains(double lon, double lat)
        {
            // Half-open: west and south edges are included and east and north excluded, so
            // neighbouring cells never both claim a shared edge.
            return (West <= lon && lon < East && South <= lat && lat < North);
        }
        public bool ContainsFuzzy(double lon, double lat)
        {
            // Uses closed bounds widened by 1e-7 on every side, so points on an edge or just past
            // it count as inside.
            double epsilon = 0.0000001;
            return (West-epsilon <= lon && lon <= East+epsilon && South - epsilon <= lat && lat <= North + epsilon);
        }
        public override string ToString()
        {
            return new StringBuilder(base.ToString()).Append(", West:").Append(West).Append(", East:").Append(East).Append(", South:").Append(South).Append(", North:").Append(North).ToString();
        }

        public Range Copy()
        {
            Range target = new Range();
            target.East = East;
            target.West = West;
            target.North = North;
            target.South = South;
            return target;
        }

        /// <summary>
        /// Compares all four bounds exactly. It is a separate overload, not an override of
        /// object.Equals, so it only runs when called with a Range-typed argument.
        /// </summary>
        public bool Equals(Range target)
        {
            return East == target.East && West == target.West && North == target.North && South == target.South;
        }
    }
}
