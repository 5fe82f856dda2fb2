/*
 * Wraps a hosted web map. Each operation passes its arguments to a script function in the
 * WebBrowser's document, and each query turns the returned object's text into a bool or a string.
 * MapBrowser must be assigned, and its page loaded with those functions, before any call.
 * SetLocation keeps the visible bounds and zoom level in North, West, South, East and ZL, then
 * calls the subclass's DrawOverlay. DrawOverlay can read those values directly or through Range
 * and getDrawRange.
 */
using System;
using System.Windows.Forms;
using CoordAltCommon.Units;

namespace CoordAltCommon.Controls
{
    public abstract class MapControlBase
    {
        /// <summary>
        /// Only subclasses can read the browser; outside code can only assign it.
        /// </summary>
        public WebBrowser MapBrowser { protected get; set; }

        protected MapControlBase()
        {
        }

        public abstract void DrawOverlay();

        public Range Range
        {
            // Built on every read from the stored bounds, passed in west, east, south, north
            // order.
            get { return new Range(West, East, South, North); }
        }

        public double North { get; protected set; }
        public double West { get; protected set; }
        public double South { get; protected set; }
        public double East { get; protected set; }
        public int ZL { get; protected set; }

        public void InitMap(MapKind mapkind, double lon, double lat, int zl)
        {
            string url = getTileUrl(mapkind);

            // The script receives latitude first, although this method takes longitude first.
            MapBrowser.Document.InvokeScript("mapInitMap", new object[] { url, lat, lon, zl });
        }

        public void SetLocation(double north, double west, double south, double east, int zl)
        {
            North = north;
            West = west;
            South = south;
            East = east;
            ZL = zl;

            // The bounds are stored before the overlay is redrawn, so DrawOverlay always sees the
            // new view.
            DrawOverlay();
        }

        public void SetLocation(Range range, int zl)
        {
            SetLocation(range.North, range.West, range.South, range.East, zl);
        }

        public void FitMap(Range range)
        {
            FitMap(range.North, range.West, range.South, range.East);
        }

        public void FitMap(double north, double west, double south, double east)
        {
            MapBrowser.Document.InvokeScript("mapFitMap", new object[] { north, west, south, east });
        }

        public void PanMap(double lat, double lon)
        {
            MapBrowser.Document.InvokeScript("panMap", new object[] { lat, lon });
        }

        public void DrawBaseLayer(MapKind mapKind)
        {
            string url = getTileUrl(mapKind);

            MapBrowser.Document.InvokeScript("mapSetNewBaseLayer", new object[] { url });
        }

        public void ShowSakuzuControl(bool display)
        {
            MapBrowser.Document.InvokeScript("mapShowSakuzuControl", new object[] { display });
        }

        public bool IsKmlLayerOn()
        {
            // The script result is compared as lower-case text, so only a value whose text is
            // "true" in any letter case counts as true.
            return MapBrowser.Document.InvokeScript("mapIsKmlLayerOn").ToString().ToLower() == "true";
        }

        public void ShowKmlLayer(bool display)
        {
            MapBrowser.Document.InvokeScript("mapShowKmlLayer", new object[] { display });
        }

        public void SetKmlLayerOpacity(double opacity)
        {
            // The value is inverted before it reaches the map, so 0.3 is sent as 0.7; InputKML
            // does the same.
            MapBrowser.Document.InvokeScript("mapSetKmlLayerOpacity", new object[] { 1 - opacity });
        }

        public bool HasKmlLayer()
        {
            return MapBrowser.Document.InvokeScript("mapHasKmlLayer").ToString().ToLower() == "true";
        }

        public bool InputKML(string fileName, string xmlDoc, double opacity)
        {
            return MapBrowser.Document.InvokeScript("mapInputKML", new object[] { fileName, xmlDoc, 1 - opacity }).ToString().ToLower() == "true";
        }

        public void UnloadKML()
        {
            MapBrowser.Document.InvokeScript("mapUnloadKml");
        }

        public bool HasSakuzu()
        {
            return MapBrowser.Document.InvokeScript("mapHasSakuzu").ToString().ToLower() == "true";
        }

        public string CreateSakuzuKML()
        {
            return MapBrowser.Document.InvokeScript("mapCreateSakuzuKML").ToString();
        }

        protected Range getDrawRange()
        {
            // Widens the view by half its span on every side, giving a range three times as tall
            // and as wide with the same centre. For example, south 35 and north 36 become 34.5 and
            // 36.5.
            double drawNorth = North + (North - South) / 2;
            double drawSouth = South - (North - South) / 2;
            double drawWest = West - (East - West) / 2;
            double drawEast = East + (East - West) / 2;

            return new Range(drawWest, drawEast, drawSouth, drawNorth);
        }

        private string getTileUrl(MapKind mapKind)
        {
            string url = "";
            // Each listed map kind picks its own tile URL template with {z}/{x}/{y} placeholders.
            // A kind not listed returns the empty string.
            switch (mapKind)
            {
                case MapKind.Std:
                    url = "http://cyberjapandata.gsi.go.jp/xyz/std/{z}/{x}/{y}.png";
                    break;
                case MapKind.Pale:
                    url = "http://cyberjapandata.gsi.go.jp/xyz/pale/{z}/{x}/{y}.png";
                    break;
                case MapKind.Ort:
                    url = "http://cyberjapandata.gsi.go.jp/xyz/ort/{z}/{x}/{y}.jpg";
                    break;
                case MapKind.Blank:
                    url = "http://cyberjapandata.gsi.go.jp/xyz/blank/{z}/{x}/{y}.png";
                    break;
            }
            return url;
        }
    }
}
