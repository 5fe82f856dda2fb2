/*
 * Defines the common contract for map overlays. It covers a key and kind that subclasses set, a
 * visibility flag, image drawing and a zoom availability check. It also covers optional JSON and
 * KML output. CreateJson joins the fragments from createJsonList into a single object. By default
 * IsLoaded reports false, and the KML methods throw unless a subclass overrides them.
 */
using System;
using System.IO;
using System.Collections.Generic;
using CoordAltCommon.Units;

namespace CoordAltCommon.Models.Overlay {
    public abstract class OverlayBase {
        public string Key { get; protected set; }
        public OverlayKind Type { get; protected set; }

        public bool Visible { get; set; }

        /// <summary>
        /// Each fragment is wrapped in braces, and the fragments are joined by commas without
        /// escaping, so they must already be valid JSON members. For example, "a":1 and "b":2 give
        /// {"f":[{"a":1},{"b":2}]}. No fragments give an empty string rather than an empty array.
        /// </summary>
        public string CreateJson(DataModelBase model, StatusBase status, Range range, int zoomLevel) {
            var bodyList = createJsonList(model, status, range, zoomLevel);
            if (bodyList.Count == 0) {
                return "";
            }
            var bodyString = "";
            foreach (var body in bodyList) {
                if (bodyString != "") {
                    bodyString += ",";
                }
                bodyString += "{" + body + "}";
            }
            return "{\"f\":[" + bodyString + "]}";
        }
        /// <summary>
        /// The default is an empty list, so CreateJson returns an empty string unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual List<string> createJsonList(DataModelBase model, StatusBase status, Range range, int zoomLevel) {
            return new List<string>();
        }

        public abstract void DrawImage(DataModelBase model, System.Drawing.Graphics g, StatusBase status, Range range, int zoomLevel, double width, double height);

        /// <summary>
        /// データがロードされているかの判定
        /// </summary>
        /// <returns></returns>
        public virtual bool IsLoaded() {
            return false;
        }

        /// <summary>
        /// ズームレベルが有効範囲内かの判定
        /// </summary>
        /// <param name="zoomLevel"></param>
        /// <returns></returns>
        public virtual bool IsAvailableZoom(int zoomLevel) {
            // zoomLevelは初期化時に決まるため、ここはAbstractにしない
            return zoomLevel >= OverlayMinZoomLevel;
        }
        /// <summary>
        /// Threshold used only by the base IsAvailableZoom; LatticeOverlay replaces it with its
        /// per-class minimum.
        /// </summary>
        const int OverlayMinZoomLevel = 10;

        /// <summary>
        /// KML出力用データの有無
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual bool HasKmlData(DataModelBase model, StatusBase status) {
            // Each KML method throws by default and names the concrete type in the message, so
            // only subclasses that override these methods support KML output.
            throw new NotSupportedException("KML出力未対応：" + this.GetType().Name);
        }

        /// <summary>
        /// KMLスタイルの記載
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="model"></param>
        public virtual void OutputKmlStyle(StreamWriter sw, DataModelBase model, StatusBase status) {
            throw new NotSupportedException("KML出力未対応：" + this.GetType().Name);
        }

        /// <summary>
        /// KML出力用のデータ前文の出力
        /// </summary>
        /// <param name="sw"></param>
        /// <param name="model"></param>
        public virtual void OutputKmlData(StreamWriter sw, DataModelBase model, StatusBase status) {
            throw new NotSupportedException("KML出力未対応：" + this.GetType().Name);
        }
    }
}
