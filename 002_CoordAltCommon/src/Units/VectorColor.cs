/*
 * Pairs an overlay key with a colour. The colour travels through XML as the single ARGB integer in
 * ColorText, because the Color property itself is XmlIgnore.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace CoordAltCommon.Units
{
    public class VectorColor
    {
        public VectorColor() { }
        public VectorColor(String key, Color color)
        {
            Key = key;
            Color = color;
        }

        public String Key { get; set; }

        public int ColorText
        {
            get { return Color.ToArgb(); }
            // FromArgb with one int restores alpha too, so a round trip keeps transparency.
            set { Color = Color.FromArgb(value); }
        }

        [XmlIgnore]
        public Color Color { get; set; }
    }
}
