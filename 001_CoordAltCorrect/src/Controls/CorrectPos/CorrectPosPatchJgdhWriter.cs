/*
 * Writes the elevation-only correction result. Each line echoes the point's horizontal position in
 * the input notation and its altitude before the change, then adds the computed altitude.
 * createHeader adds captions for the three coordinate forms to the shared header from
 * getHeaderBase, and createData builds the line for each point. The horizontal position is never
 * changed here, and a point without a Fluct gets a single -9999. in place of the computed
 * altitude.
 */
using CoordAltCommon;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using CoordAltCommon.Utils;
using CoordAltCorrect.Models.Object;
using System.Collections.Generic;

namespace CoordAltCorrect.Controls.CorrectPos
{
    /// <summary>
    /// パッチJGDHファイル書き込みクラス
    /// </summary>
    public class CorrectPosPatchJgdhWriter : CorrectPosWriterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileType"></param>
        public CorrectPosPatchJgdhWriter(LatLonPosType fileType) : base(fileType)
        {
        }

        /// <summary>
        /// ヘッダ部の作成
        /// </summary>
        /// <param name="headerInfo"></param>
        /// <returns></returns>
        protected override List<string> createHeader(InputFileInfo headerInfo)
        {
            List<string> retLines = this.getHeaderBase(headerInfo);

            // Every form has the same four data columns; only the captions and units of the first
            // two differ: dms, decimal degrees, or plane X and Y in metres.
            if (this.fileType == LatLonPosType.DoHunByo)
            {
                retLines.Add("# 世界測地系の緯度/経度      変動前の標高(入力値)  変動後の標高(計算値)");
                retLines.Add("# 緯度         経度          標高                  標高                  コメント");
                retLines.Add("# ddmmss.sssss dddmmss.sssss m                     m");
            }
            else if (this.fileType == LatLonPosType.Do) 
            {
                retLines.Add("# 世界測地系の緯度/経度      変動前の標高(入力値)  変動後の標高(計算値)");
                retLines.Add("# 緯度         経度          標高                  標高                  コメント");
                retLines.Add("# dd.ddddddddd ddd.ddddddddd m                     m");
            }
            else if (this.fileType == LatLonPosType.HeiChoku)
            {
                retLines.Add("# 世界測地系の緯度/経度      変動前の標高(入力値)  変動後の標高(計算値)");
                retLines.Add("# X            Y             標高                  標高                  コメント");
                retLines.Add("# m            m             m                     m");
            }
            if (headerInfo.InputPosFilePath != null)
            {
                retLines.Add("# 行末に「-9999.」がある行は、補正されなかった行です。");
            }
            retLines.Add("#-------------------------------------------------------------------------------");
            return retLines;
        }

        /// <summary>
        /// 座標情報作成
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string createData(CorrectPosObj obj)
        {
            // The input altitude comes from Pos.Alt in all forms, including plane coordinates,
            // whose X and Y come from HeiChokuPos.
            string line = "";
            //戻り値のオブジェクトの位置を緯度経度に変換する
            if (this.fileType == LatLonPosType.DoHunByo)
            {
                //start 20151019 交点以外にもサポート
                line = FormatUtil.FormatCorrectPosLonLat(obj.Pos.Lat) + " "
                    + FormatUtil.FormatCorrectPosLonLat(obj.Pos.Lon) + " "
                    + FormatUtil.FormatCorrectPosAlt(obj.Pos.Alt) + " ";
                //end 20151019 交点以外にもサポート
            }
            else if (this.fileType == LatLonPosType.Do)
            {
                line = FormatUtil.FormatDo(obj.Pos.Lat) + " "
                    + FormatUtil.FormatDo(obj.Pos.Lon) + " "
                    + FormatUtil.FormatCorrectPosAlt(obj.Pos.Alt) + " ";
            }
            else if (this.fileType == LatLonPosType.HeiChoku)
            {
                line = FormatUtil.FormatCorrectPosXY(obj.HeiChokuPos.X) + " "
                     + FormatUtil.FormatCorrectPosXY(obj.HeiChokuPos.Y) + " "
                     + FormatUtil.FormatCorrectPosAlt(obj.Pos.Alt) + " ";
            }

            // Only the corrected altitude is taken from GetCorrectedPos, and Component is not
            // consulted here.
            if (obj.Fluct != null)
            {
                CoordAltValue correctedPos = obj.GetCorrectedPos();

                //補正後の値を付け加える
                //start 20151019 交点以外にもサポート
                line += FormatUtil.FormatCorrectPosAlt(correctedPos.Alt) + " "
                    + obj.Comment;
                //end 20151019 交点以外にもサポート
            }
            else
            {
                // One placeholder is enough, because every form has exactly one computed column.
                line += "-9999. "
                    + obj.Comment;
            }
            return line;
        }

    }
}
