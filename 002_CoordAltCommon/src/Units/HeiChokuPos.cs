/*
 * Holds a planar X/Y coordinate pair together with an integer Kei.
 */
using System;

namespace CoordAltCommon.Units
{
    public class HeiChokuPos
    {
        public Double X { get; set; }
        public Double Y { get; set; }
        public int Kei { get; set; }
    }
}
