/*
 * Draws the parameter vectors stored in the model's MeshPointList as arrows and writes them as KML
 * placemarks named by mesh code. Horizontal mode shows the lon/lat change; elevation mode shows
 * the altitude change as a vertical arrow. The constructor fixes the mode from the key and rejects
 * any other key. The colour comes from the supplied VectorColorsBase by key. The drawing follows
 * FluctOverlayBase but reads MeshPointObj straight from the model, and the overlay is only
 * available from a configured minimum zoom level.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CoordAltCommon.Models.Overlay
{
    using CoordAltCommon.Models.Object;
    using CoordAltCommon.Units;
    using CoordAltCommon.Utils;
    using MeshCommon;
    using System.Drawing;
    using System.IO;

    public class ParamVectorOverlay : OverlayCoordAltBase
    {
        /// <summary>
        /// Copied from Init.Default.MinParamVectorZL when the overlay is constructed and compared
        /// against the zoom level in IsAvailableZoom.
        /// </summary>
        private int minZL;
        private VectorColorsBase vectorColors;

        public ParamVectorOverlay(string key, VectorColorsBase colors)
        {
            Key = key;
            Type = OverlayKind.Param;
            minZL = Init.Default.MinParamVectorZL;
            vectorColors = colors;

            if (key == OverlayKey.ParamVectorSuihei)
            {
                IsSuihei = true;
            }
            else if (key == OverlayKey.ParamVectorHyoko)
            {
                IsSuihei = false;
            }
            else
            {
                // Any key other than the two parameter vector keys throws, so IsSuihei is always
                // set by one of the two branches above.
                throw new Exception();
            }
        }

        public override void DrawImage(DataModelBase model, Graphics g, StatusBase status, Range range, int zoomLevel, double width, double height)
        {
            try
            {
                Color color = getColor();
                int penWidth = getPenWidth(zoomLevel);
                double arrowPow = getArrowPow(zoomLevel, status);
                using (Brush brush = new SolidBrush(color))
                {
                    using (Pen pen = new Pen(brush, penWidth))
                    {
                        // Reads model.MeshPointList directly; if the list is null, the outer catch
                        // swallows the exception and nothing is drawn.
                        foreach (MeshPointObj meshPointObj in model.MeshPointList)
                        {
                            try
                            {
                                if (range.Contains(meshPointObj.Lon, meshPointObj.Lat))
                                {
                                    Position basePos = getBasePos(meshPointObj, range, width, height);
                                    // Points whose component doesn't fit the mode get a tip equal
                                    // to their base from getToPos and are still handed to
                                    // CreateArrowLines.
                                    Position toPos = getToPos(meshPointObj, basePos, arrowPow, true);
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
            catch (Exception)
            {
            }
        }

        protected override Color getColor()
        {
            return vectorColors.getColor(Key);
        }

        private Position getBasePos(MeshPointObj meshPointObj, Range range, double width, double height)
        {
            return DrawUtil.GetDrawPos(meshPointObj.Lon, meshPointObj.Lat, range, width, height);
        }
        /// <summary>
        /// In horizontal mode the tip moves by Fluct.Lon and Fluct.Lat times pow; in elevation mode
        /// only Y moves, by Fluct.Alt times pow. For images Y is subtracted because pixel Y grows
        /// downward, and for KML it is added because latitude grows north. For example, Fluct.Lat
        /// 0.2 with pow 10 and base Y 100 gives an image Y of 98.
        /// </summary>
        private Position getToPos(MeshPointObj meshPointObj, Position basePos, double pow, bool forImage)
        {
            Position toPos = null;
            if (IsSuihei)
            {
                // A point without a horizontal component gets a tip equal to its base, which
                // yields a zero-length arrow.
                if (meshPointObj.DotComponent != MeshComponent.All && meshPointObj.DotComponent != MeshComponent.Horizontal)
                {
                    toPos = new Position() { X = basePos.X, Y = basePos.Y };
                }
                else
                {
                    toPos = new Position() { X = basePos.X + meshPointObj.Fluct.Lon * pow, Y = forImage ? basePos.Y - meshPointObj.Fluct.Lat * pow : basePos.Y + meshPointObj.Fluct.Lat * pow };
                }
            }
            else
            {
                if (meshPointObj.DotComponent != MeshComponent.All && meshPointObj.DotComponent != MeshComponent.Elevation)
                {
                    toPos = new Position() { X = basePos.X, Y = basePos.Y };
                }
                else
                {
                    toPos = new Position() { X = basePos.X, Y = forImage ? basePos.Y - meshPointObj.Fluct.Alt * pow : basePos.Y + meshPointObj.Fluct.Alt * pow };
                }
            }
            return toPos;
        }

        /// <summary>
        /// Hidden below the minimum zoom; with minZL 12, level 11 is unavailable and level 12 is
        /// available.
        /// </summary>
        public override bool IsAvailableZoom(int zoomLevel)
        {
            return zoomLevel >= minZL;
        }
        /// <summary>
        /// Returns an empty name for any other key, though the constructor already rejects such
        /// keys.
        /// </summary>
        public override String ToString()
        {
            String name="";
            if (Key==OverlayKey.ParamVectorSuihei){
                name = "パラメータベクトル(水平)";
            }else if(Key == OverlayKey.ParamVectorHyoko){
                name = "パラメータベクトル(標高)";
            }
            return name;
        }
        /// <summary>
        /// Counts every point, including the ones OutputKmlData skips for the current mode.
        /// </summary>
        public override bool HasKmlData(DataModelBase model, StatusBase status)
        {
            return 0 < model.MeshPointList.Count;
        }
        public override void OutputKmlData(StreamWriter sw, DataModelBase model, StatusBase status)
        {
            // The arrow power is taken for zoom level 15 whatever the current view, then scaled
            // into lon/lat units for KML.
            double arrowLength = getArrowPow(15,status) * KmlUtil.KmlArrowScale;

            foreach (MeshPointObj meshPointObj in model.MeshPointList)
            {
                // Only the opposite single-component kind is skipped here. Any other component
                // that doesn't fit the mode gets a zero-length tip from getToPos, and
                // OutputKmlPlacemarkArrow drops it.
                if (IsSuihei && meshPointObj.DotComponent == MeshComponent.Elevation) continue;
                if (!IsSuihei && meshPointObj.DotComponent == MeshComponent.Horizontal) continue;

                Position fromPos = new Position(meshPointObj.Lon, meshPointObj.Lat);
                Position toPos = getToPos(meshPointObj, fromPos, arrowLength,false);

                string name = getKmlName(meshPointObj);

                // Parameter vector placemarks carry no description.
                KmlUtil.OutputKmlPlacemarkArrow(sw, name, null, fromPos, toPos, KmlStyleName);
            }
        }
        /// <summary>
        /// The placemark name is the point's mesh code.
        /// </summary>
        protected virtual string getKmlName(MeshPointObj meshPoint)
        {
            return meshPoint.MeshCode;
        }
    }
}
