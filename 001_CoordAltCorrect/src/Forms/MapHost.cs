/*
 * Receives calls from the map page's script. A viewport change records the bounds and zoom in the
 * shared MapControl and then refreshes the form's legend. Pointer movement updates the
 * latitude/longitude panel, and a click fills in coordinates only while map-click input mode is
 * on.
 */
using System.Runtime.InteropServices;
using CoordAltCorrect.Controls;

namespace CoordAltCorrect.Forms
{
    /// <summary>
    /// 地図画面(Scripts/index.html)から window.external として呼び出されるオブジェクト
    /// </summary>
    [ComVisible(true)]
    public class MapHost
    {
        /// <summary>
        /// メインフォーム
        /// </summary>
        private readonly MainForm form;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="form">メインフォーム</param>
        public MapHost(MainForm form)
        {
            this.form = form;
        }

        /// <summary>
        /// 地図の表示範囲が変わったとき
        /// </summary>
        public void MapMoved(double north, double west, double south, double east, int zoom)
        {
            // The new bounds and zoom are recorded before the legend is refreshed, so the refresh
            // follows the stored location.
            MapControl.Instance.SetLocation(north, west, south, east, zoom);
            form.UpdateLegend();
        }

        /// <summary>
        /// 地図上でポインタが動いたとき
        /// </summary>
        public void MouseMoved(double lat, double lon)
        {
            form.UpdateLatLonPanel(lat, lon);
        }

        /// <summary>
        /// 地図がクリックされたとき(地図クリック入力中のみ入力する)
        /// </summary>
        public void MapClicked(double lat, double lon)
        {
            if (MainFormControl.Instance.Status.IsMapClickInputMode)
            {
                form.autoInputLatLonAlt(lat, lon);
            }
        }
    }
}
