/*
 * Draws the arrow-scale legend. The canvas is cleared, and below a minimum zoom level nothing more
 * is drawn. Otherwise a horizontal and a vertical reference arrow are each sized from a fixed list
 * of candidate lengths and drawn in their own colour. The two labels are set to each arrow's
 * length in centimetres. One shared instance is handed out through GetInstance or Instance.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using CoordAltCommon.Utils;
using CoordAltCommon.Units;
using CoordAltCommon.Models;

namespace CoordAltCommon.Controls
{
    /// <summary>メインフォームに表示する凡例 (矢印スケール) を制御するクラス</summary>
    public class LegendControl
    {
        /// <summary>
        /// Created on the first GetInstance call and then reused for every later caller.
        /// </summary>
        private static LegendControl instance;

        /// <summary>このクラスのインスタンスを返す</summary>
        /// <returns></returns>
        public static LegendControl GetInstance()
        {
            if (instance == null)
            {
                instance = new LegendControl();
            }

            return instance;
        }

        public static LegendControl Instance
        {
            get { return GetInstance(); }
        }

        /// <summary>凡例情報の描画を行う</summary>
        /// <param name="g">描画先</param>
        /// <param name="suiheiLabel">スケールラベル(水平)</param>
        /// <param name="hyokoLabel">スケールラベル(鉛直)</param>
        /// <param name="width">描画先の横サイズ</param>
        /// <param name="height">描画先の縦サイズ</param>
        /// <param name="lat">描画中心の緯度</param>
        /// <param name="status">入出力状態</param>
        public void DrawLegend(Graphics g, Label suiheiLabel, Label hyokoLabel,  int width, int height, double lat, StatusBase status, int zoomLevel)
        {
            // Cleared first, so the early return below still leaves a blank legend instead of the
            // previous drawing.
            g.Clear(Color.White);

            //最低限の倍率未満であれば表示しない
            if(zoomLevel < Init.Default.MinParamVectorZL)
            {
                return;
            }

            //凡例（矢印スケール）の長さを取得
            List<double> fluctList = new List<double>() { 0.5, 0.1, 0.05, 0.01 };

            //水平
            double meter_suihei = 0;
            double dx_suihei = 0;
            double dy_suihei = 0;
            // Picks the largest candidate whose scaled offsets are both under 40. If none fits,
            // the loop ends on the last value, 0.01 m, and that one is drawn anyway. The longitude
            // offset depends on lat, so the same metres give a different dx at different
            // latitudes.
            for (int i = 0; i < fluctList.Count; i++)
            {
                meter_suihei = fluctList[i];
                dy_suihei = Utility.MeterToLat(meter_suihei) * DrawUtil.GetArrowPow(zoomLevel, status, true);
                dx_suihei = Utility.MeterToLon(meter_suihei, lat) * DrawUtil.GetArrowPow(zoomLevel, status, true);

                if (dy_suihei < 40 && dx_suihei < 40)
                {
                    break;
                }
            }

            // Starts 50 from the left and 10 above the bottom edge. dy is subtracted because
            // screen y grows downward, so the arrow points up and to the right.
            List<List<Position>> arrowSuihei = DrawUtil.CreateArrowLines(new Position(50, height - 10), new Position(50 + dx_suihei, height - 10 - dy_suihei), 60, 1);
            int penWidth = DrawUtil.GetPenWidth(zoomLevel);

            //鉛直
            double meter_hyoko = 0;
            double hyoko = 0;
            for (int i = 0; i < fluctList.Count; i++)
            {
                meter_hyoko = fluctList[i];
                // Same selection as the horizontal arrow, but only this one length is checked, and
                // metres are scaled directly with no latitude conversion.
                hyoko = meter_hyoko * DrawUtil.GetArrowPow(zoomLevel, status, false);

                if (hyoko < 40)
                {
                    break;
                }
            }

            List<List<Position>> arrowHyoko = DrawUtil.CreateArrowLines(new Position(120, height - 10), new Position(120, height - 10 - hyoko), 60, 1);

            // Metres to centimetres: a chosen 0.05 gives the text [5cm].
            suiheiLabel.Text = "[" + (meter_suihei * 100) + "cm]";
            hyokoLabel.Text = "[" + (meter_hyoko * 100) + "cm]";

            // Each using block disposes its brush and pen once that arrow's segments are drawn.
            using (SolidBrush brush = new SolidBrush(Const.FluctSuiheiColor))
            {
                using (Pen pen = new Pen(brush, penWidth))
                {
                    foreach (var line in arrowSuihei)
                    {
                        g.DrawLine(pen, line[0].Pt, line[1].Pt);
                    }
                }
            }

            using (SolidBrush brush = new SolidBrush(Const.FluctHyokoColor))
            {
                using (Pen pen = new Pen(brush, penWidth))
                {
                    foreach (var line in arrowHyoko)
                    {
                        g.DrawLine(pen, line[0].Pt, line[1].Pt);
                    }
                }
            }
        }
    }
}
