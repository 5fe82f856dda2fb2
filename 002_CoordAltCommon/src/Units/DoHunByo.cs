/*
 * Holds an angle as separate degree, minute and second parts.
 */
using System;

namespace CoordAltCommon.Units
{
    public class DoHunByo
    {
        public Double Do { get; set; }
        public Double Hun { get; set; }
        public Double Byo { get; set; }
    }
}
