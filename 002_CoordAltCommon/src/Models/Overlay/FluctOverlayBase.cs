/*
 * Base overlay that shows change ("fluct") vectors as arrows on a raster image, as JSON feature
 * fragments, and as KML placemarks. Subclasses supply the objects through getFluctList and the
 * arrow tip through getToPos. This class maps each object's lon/lat to pixels with
 * DrawUtil.GetDrawPos and scales the arrow by a zoom-dependent power. It builds the arrowhead with
 * DrawUtil.CreateArrowLines. Colour, pen width, arrow power and the KML style come from
 * OverlayCoordAltBase and depend on IsSuihei. getFluctList is called afresh by each of DrawImage,
 * createJsonList, HasKmlData and OutputKmlData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace CoordAltCommon.Models.Overlay
{
    using CoordAltCommon.Models.Object;
    using CoordAltCommon.Units;
    using CoordAltCommon.Utils;
    using MeshCommon;

    public abstract class FluctOverlayBase : OverlayCoordAltBase
    {
        /// <summary>
        /// Emitted as the icon field of each JSON feature; it stays 0 unless a subclass assigns it.
        /// </summary>
        protected int iconId;

        /// <summary>
        /// DrawImage calls this with pixel base positions and forImage true. OutputKmlData calls it
        /// with lon/lat base positions, forImage false, and pow already multiplied by
        /// KmlArrowScale.
        /// </summary>
        protected abstract Position getToPos(FluctObj fluctObj, Position basePos, double pow, bool forImage);
        protected abstract List<FluctObj> getFluctList(DataModelBase model, StatusBase status);

        protected FluctOverlayBase() { }
        /// <summary>
        /// Every overlay built through this constructor is typed as a Fluct overlay.
        /// </summary>
        public FluctOverlayBase(string key)
        {
            Key = key;
            Type = OverlayKind.Fluct;
        }

        /// <summary>
        /// Draws one arrow per object that has both Pos and Fluct and lies inside range; width and
        /// height are the image size in pixels used to map lon/lat onto the image.
        /// </summary>
        public override void DrawImage(DataModelBase model, Graphics g, StatusBase status, Range range, int zoomLevel, double width, double height)
        {
            // An exception while getting the colour, pen or list ends the draw without error, and
            // whatever was already drawn stays on the Graphics.
            try
            {
                Color color = getColor();
                int penWidth = getPenWidth(zoomLevel);
                // Computed once per call, so every arrow in one image shares the same scale.
                double arrowPow = getArrowPow(zoomLevel, status);
                using (Brush brush = new SolidBrush(color))
                {
                    using (Pen pen = new Pen(brush, penWidth))
                    {
                        foreach (FluctObj fluctObj in getFluctList(model,status))
                        {
                            if (fluctObj.Pos != null && fluctObj.Fluct != null)
                            {
                                try
                                {
                                    // Objects outside the view are skipped before any pixel
                                    // conversion.
                                    if (range.Contains(fluctObj.Pos.Lon, fluctObj.Pos.Lat))
                                    {
                                        Position basePos = getBasePos(fluctObj, range, width, height);
                                        Position toPos = getToPos(fluctObj, basePos, arrowPow, true);
                                        // A zero-length arrow has no direction, so nothing is
                                        // drawn for it.
                                        if (basePos.X == toPos.X && basePos.Y == toPos.Y) continue;
                                        // Each returned inner list is a two-point segment, and all
                                        // of them are drawn with the same pen.
                                        List<List<Position>> posLines = DrawUtil.CreateArrowLines(basePos, toPos, 60, 1);
                                        foreach (List<Position> posLine in posLines)
                                        {
                                            g.DrawLine(pen, posLine[0].Pt, posLine[1].Pt);
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                    //グラフ描けない系のエラーは、とりあえず無視
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Collects one feature fragment per object inside range. Unlike DrawImage, it does not
        /// require Fluct, because only the position goes into the JSON.
        /// </summary>
        protected override List<string> createJsonList(DataModelBase model, StatusBase status, Range range, int zoomLevel)
        {
            List<string> jsonList = new List<string>();
            foreach (FluctObj fluctObj in getFluctList(model,status))
            {
                if (range.Contains(fluctObj.Pos.Lon, fluctObj.Pos.Lat))
                {
                    jsonList.Add(createFeatureJson(fluctObj));
                }
            }
            return jsonList;
        }
        protected string createFeatureJson(FluctObj f)
        {
            // Builds the inner part of a JSON object without the braces. The integer Id is
            // zero-padded to 8 digits, so Id 42 gives "key":"00000042". Lon and lat are written as
            // strings in the current culture's number format.
            return String.Format("\"key\":\"{0:D8}\",\"lon\":\"{1}\",\"lat\":\"{2}\",\"icon\":\"{3}\"", f.Id, f.Pos.Lon, f.Pos.Lat, iconId);
        }
        protected Position getBasePos(FluctObj fluctObj, Range range, double width, double height)
        {
            return DrawUtil.GetDrawPos(fluctObj.Pos.Lon, fluctObj.Pos.Lat, range, width, height);
        }
        private List<List<Position>> getArrowLines(FluctObj fluctObj, Position basePos, Position toPos, int zoomLevel)
        {
            return new List<List<Position>>() { new List<Position>() { basePos, toPos } };
        }

        /// <summary>
        /// Counts every object without the null and component filters that OutputKmlData applies.
        /// </summary>
        public override bool HasKmlData(DataModelBase model, StatusBase status)
        {
            return 0 < getFluctList(model,status).Count;
        }
        public override void OutputKmlData(StreamWriter sw, DataModelBase model, StatusBase status)
        {
            // The arrow power is taken for zoom level 15 whatever the current view, then shrunk to
            // lon/lat units by KmlArrowScale; if getArrowPow returned 5, arrowLength would be
            // 0.0005.
            double arrowLength = getArrowPow(15, status) * KmlUtil.KmlArrowScale;

            foreach (FluctObj fluctObj in getFluctList(model,status))
            {
                if (fluctObj.Pos == null) continue;
                if (fluctObj.Fluct == null) continue;
                // The horizontal overlay drops elevation-only objects and the elevation overlay
                // drops horizontal-only ones; objects with All pass in both modes.
                if (IsSuihei && fluctObj.Component == MeshComponent.Elevation) continue;
                if (!IsSuihei && fluctObj.Component == MeshComponent.Horizontal) continue;

                // The base is in lon/lat rather than pixels, which is why getToPos is told
                // forImage false.
                Position fromPos = new Position(fluctObj.Pos.Lon, fluctObj.Pos.Lat);
                Position toPos = getToPos(fluctObj, fromPos, arrowLength, false);

                string name = getKmlName(fluctObj);
                string description = getKmlDescription(fluctObj);

                // OutputKmlPlacemarkArrow drops zero-length arrows itself, so no check is needed
                // here.
                KmlUtil.OutputKmlPlacemarkArrow(sw, name, description, fromPos, toPos, KmlStyleName);
            }
        }
        protected virtual string getKmlName(FluctObj fluctObj)
        {
            return fluctObj.Name;
        }
        /// <summary>
        /// Builds an HTML table wrapped in CDATA so the markup survives inside the KML description.
        /// Horizontal rows show latitude and longitude with their change in seconds and its metre
        /// equivalent. The elevation row shows the height and its change in metres.
        /// </summary>
        protected virtual string getKmlDescription(FluctObj fluctObj)
        {

            StringBuilder sbTable = new StringBuilder();
            sbTable.Append("<![CDATA[");
            sbTable.Append("<table border=\"1\">");
            if (fluctObj.Component == MeshComponent.All || fluctObj.Component == MeshComponent.Horizontal)
            {
                sbTable.Append(String.Format("<tr><th>緯度:</th><td>{0}度</td><th>緯度変化量:</th><td>{1}秒 ({2}m)</td></tr>", FormatUtil.FormatDo(fluctObj.Pos.Lat), FormatUtil.FormatFluctByo(fluctObj.Fluct.Lat), FormatUtil.FormatFluctAlt(Utility.LatByoToMeter(fluctObj.Fluct.Lat))));
                // The longitude conversion also takes the latitude, since one second of longitude
                // spans fewer metres the farther a point is from the equator.
                sbTable.Append(String.Format("<tr><th>経度:</th><td>{0}度</td><th>経度変化量:</th><td>{1}秒 ({2}m)</td></tr>", FormatUtil.FormatDo(fluctObj.Pos.Lon), FormatUtil.FormatFluctByo(fluctObj.Fluct.Lon), FormatUtil.FormatFluctAlt(Utility.LonByoToMeter(fluctObj.Fluct.Lon, fluctObj.Pos.Lat))));
            }
            if (fluctObj.Component == MeshComponent.All || fluctObj.Component == MeshComponent.Elevation)
            {
                sbTable.Append(String.Format("<tr><th>標高:</th><td>{0}m</td><th>標高変化量:</th><td>{1}m</td></tr>", FormatUtil.FormatAlt(fluctObj.Pos.Alt), FormatUtil.FormatFluctAlt(fluctObj.Fluct.Alt)));
            }

            sbTable.Append("</table>");
            sbTable.Append("]]>");

            return sbTable.ToString();
        }
    }
}
