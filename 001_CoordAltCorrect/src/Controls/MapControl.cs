/*
 * Map view for the correction program: a single shared MapControl that renders visible overlays
 * into a raster image and vector features inside the base class's browser, through its script
 * functions. DrawOverlay redraws from the global OverlayModel, DataModel and the main form's
 * status. redraw clears each overlay's layer and the previous raster. drawMap then paints every
 * visible overlay that fits the zoom level into a bitmap and sends their JSON features, and
 * finally the saved bitmap is shown over the drawn range.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CoordAltCommon.Controls;
using CoordAltCommon.Models;
using CoordAltCommon.Models.Overlay;
using CoordAltCorrect.Forms;
using CoordAltCorrect.Models;
using CoordAltCorrect.Models.Object;
using CoordAltCommon.Units;

namespace CoordAltCorrect.Controls
{
    public class MapControl : MapControlBase
    {
        #region Singleton

        private static MapControl instance;

        /// <summary>
        /// The instance is created on the first call and reused after that, and Instance returns
        /// the same object.
        /// </summary>
        public static MapControl GetInstance()
        {
            if (instance == null)
            {
                instance = new MapControl();
            }
            return instance;
        }

        public static MapControl Instance
        {
            get
            {
                return GetInstance();
            }
        }

        #endregion

        /// <summary>
        /// オーバレイを再描画する
        /// </summary>
        public override void DrawOverlay()
        {
            this.redraw(OverlayModel.Instance, DataModel.Instance, MainFormControl.Instance.Status);
        }

        private void drawMap(OverlayModel overlayModel , DataModel dataModel, Graphics g, CoordAltCommon.Models.StatusBase status, Range range, int zoomLevel, double width, double height)
        {
            // The first pass paints all eligible overlays into one Graphics, so later overlays
            // draw on top of earlier ones.
            foreach (OverlayBase overlay in overlayModel)
            {
                if (overlay.Visible && overlay.IsAvailableZoom(zoomLevel))
                {
                    overlay.DrawImage(dataModel, g, status, range, zoomLevel, width, height);
                }
            }
            foreach (OverlayBase overlay in overlayModel)
            {
                if (overlay.Visible && overlay.IsAvailableZoom(zoomLevel))
                {
                    // Second pass: an overlay whose JSON is empty or whitespace adds no feature,
                    // and the others are sent with their key and numeric type.
                    var res = overlay.CreateJson(dataModel, status, range, zoomLevel);
                    if (!string.IsNullOrWhiteSpace(res))
                    {
                        this.MapBrowser.Document.InvokeScript("mapAddFeature", new Object[] { overlay.Key, (int)overlay.Type, res });
                    }
                }
            }
        }

        private void redraw(OverlayModel overlayModel , DataModel dataModel, CoordAltCommon.Models.StatusBase status)
        {
            // The same temp file is overwritten on every redraw.
            string RasterFile = "cacrasterimg.png";
            string TempPath = Path.GetTempPath() + RasterFile;

            foreach (OverlayBase overlay in overlayModel)
            {
                this.MapBrowser.Document.InvokeScript("mapRemoveLayer", new Object[] { overlay.Key });
            }
            this.MapBrowser.Document.InvokeScript("mapRemoveRaster");

            // The bitmap is twice the browser's width and height, and drawMap receives these pixel
            // sizes together with the range from getDrawRange.
            int w = this.MapBrowser.Width * 2;
            int h = this.MapBrowser.Height * 2;
            Range range = this.getDrawRange();

            try
            {
                using (Bitmap map = new Bitmap(w, h))
                {
                    using (Graphics g = Graphics.FromImage(map))
                    {
                        // Nearest-neighbour interpolation keeps scaled image pixels sharp instead
                        // of blending them.
                        g.InterpolationMode = InterpolationMode.NearestNeighbor;
                        this.drawMap(overlayModel, dataModel, g, status, range, this.ZL, w, h);
                        map.Save(TempPath, System.Drawing.Imaging.ImageFormat.Png);
                    }
                }
            }
            catch (Exception)
            {
                // If drawing or saving fails, the method ends here and no raster is shown, even
                // though the old layers are already removed.
                return;
            }

            try
            {
                // The timestamp query string makes each URL different, so the browser loads the
                // new file rather than a cached copy of the same path. Bounds are passed as north,
                // west, south, east, and script errors are ignored.
                this.MapBrowser.Document.InvokeScript("mapShowRaster", new Object[] { TempPath + "?" + System.DateTime.Now.ToString("yyyyMMddhhmmssfff"), range.North, range.West, range.South, range.East });
            }
            catch (Exception)
            {
            }

        }
    }
}
