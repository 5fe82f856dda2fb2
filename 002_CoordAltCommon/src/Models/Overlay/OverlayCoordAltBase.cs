/*
 * Adds to OverlayBase the settings shared by the coordinate/altitude vector overlays. IsSuihei
 * chooses between horizontal and elevation mode, subclasses supply the colour, and DrawUtil
 * supplies the zoom-based pen width and arrow power. OutputKmlStyle writes the Style element whose
 * id is KmlStyleName, which every placemark of the overlay refers to.
 */
using CoordAltCommon.Utils;
using System;
using System.Drawing;
using System.IO;

namespace CoordAltCommon.Models.Overlay
{
    using CoordAltCommon.Models.Object;
    using CoordAltCommon.Units;

    public abstract class OverlayCoordAltBase : OverlayBase
    {
        public Boolean IsSuihei { get; protected set; }

        protected abstract Color getColor();

        protected virtual int getPenWidth(int zoomLevel)
        {
            return DrawUtil.GetPenWidth(zoomLevel);
        }
        protected virtual double getArrowPow(int zoomLevel, StatusBase status)
        {
            return DrawUtil.GetArrowPow(zoomLevel, status, IsSuihei);
        }

        private static readonly int KmlArrowWidth = 3;
        private static readonly String KmlArrowAlpha = "FF";

        /// <summary>
        /// Must match the styleUrl that placemarks write; only two ids exist, one for each mode.
        /// </summary>
        protected String KmlStyleName
        {
            get { return IsSuihei ? "suiheiStyle" : "hyokoStyle"; }
        }
        public override void OutputKmlStyle(StreamWriter sw, DataModelBase model, StatusBase status)
        {
            Color color = getColor();
            sw.WriteLine(String.Format("<Style id=\"{0}\">", KmlStyleName));
            sw.WriteLine("<LineStyle>");
            // KML colours are written as aabbggrr, so alpha is fixed to FF and the bytes follow as
            // blue, green, red; pure red (255,0,0) becomes FF0000FF.
            sw.WriteLine(String.Format("<color>{0}{1:X2}{2:X2}{3:X2}</color>", KmlArrowAlpha, color.B, color.G, color.R));
            sw.WriteLine(String.Format("<width>{0}</width>", KmlArrowWidth));
            sw.WriteLine("</LineStyle>");
            sw.WriteLine("</Style>");
        }
    }
}
