/*
 * Writes the horizontal-only correction result, pairing each point's position before the change
 * with its computed position after it, for the form chosen by fileType. createHeader adds caption
 * rows for the form to the shared header from getHeaderBase. createData builds one line per point
 * and neither reads nor writes elevation. A point without a Fluct gets -9999. placeholders instead
 * of computed values.
 */
using CoordAltCommon;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using CoordAltCommon.Utils;
using CoordAltCorrect.Models.Object;
using System;
using System.Collections.Generic;

namespace CoordAltCorrect.Controls.CorrectPos
{
    /// <summary>
    /// パッチJGDファイル書き込みクラス
    /// </summary>
    public class CorrectPosPatchJgdWriter : CorrectPosWriterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileType"></param>
        public CorrectPosPatchJgdWriter(LatLonPosType fileType)
            : base(fileType)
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

            // Captions list the same columns that createData writes. For degree input the computed
            // part carries both ddmmss.sssss and decimal degrees.
            if (this.fileType == LatLonPosType.DoHunByo)
            {
                retLines.Add("# 変動前の世界測地系(入力値) 変動後の世界測地系(計算値)");
                retLines.Add("# 緯度         経度          緯度         経度          コメント");
                retLines.Add("# ddmmss.sssss dddmmss.sssss ddmmss.sssss dddmmss.sssss");
            }
            else if (this.fileType == LatLonPosType.Do)
            {
                retLines.Add("# 変動前の世界測地系(入力値) 変動後の世界測地系(計算値)");
                retLines.Add("# 緯度         経度          緯度         経度          緯度         経度          コメント");
                retLines.Add("# dd.ddddddddd ddd.ddddddddd ddmmss.sssss dddmmss.sssss dd.ddddddddd ddd.ddddddddd");
            }
            else if (this.fileType == LatLonPosType.HeiChoku)
            {
                retLines.Add("# 変動前の世界測地系(入力値) 変動後の世界測地系(計算値)");
                retLines.Add("# X            Y             X            Y            コメント");
                retLines.Add("# m            m             m            m");
            }
            // The -9999. note appears only when there is an input file path, the same condition
            // under which getHeaderBase names the input file.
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
            // Input part: latitude and longitude in the input's notation, or plane X and Y, each
            // followed by a space for the appended computed part.
            string line = "";
            //戻り値のオブジェクトの位置を緯度経度に変換する
            if (this.fileType == LatLonPosType.DoHunByo)
            {
                //start 20151019 交点以外にもサポート
                line = FormatUtil.FormatCorrectPosLonLat(obj.Pos.Lat) + " "
                    + FormatUtil.FormatCorrectPosLonLat(obj.Pos.Lon) + " ";
                //end 20151019 交点以外にもサポート

            }
            else if (this.fileType == LatLonPosType.Do)
            {
                line = FormatUtil.FormatDo(obj.Pos.Lat) + " "
                    + FormatUtil.FormatDo(obj.Pos.Lon) + " ";
            }
            else if (this.fileType == LatLonPosType.HeiChoku)
            {
                line = FormatUtil.FormatCorrectPosXY(obj.HeiChokuPos.X) + " "
                     + FormatUtil.FormatCorrectPosXY(obj.HeiChokuPos.Y) + " ";
            }

            // This writer does not consult Component, so every computed horizontal value is
            // written.
            if (obj.Fluct != null)
            {
                //補正後の値
                CoordAltValue correctedPos = obj.GetCorrectedPos();

                //補正後の値を付け加える
                //start 20151019 交点以外にもサポート
                if (this.fileType == LatLonPosType.DoHunByo)
                {
                    line += FormatUtil.FormatCorrectPosLonLat(correctedPos.Lat) + " "
                       + FormatUtil.FormatCorrectPosLonLat(correctedPos.Lon) + " "
                       + obj.Comment;
                }
                else if (this.fileType == LatLonPosType.Do)
                {
                    line += FormatUtil.FormatCorrectPosLonLat(correctedPos.Lat) + " "
                       + FormatUtil.FormatCorrectPosLonLat(correctedPos.Lon) + " "
                       + FormatUtil.FormatDo(correctedPos.Lat) + " "
                       + FormatUtil.FormatDo(correctedPos.Lon) + " "
                       + obj.Comment;
                }
                else if (this.fileType == LatLonPosType.HeiChoku)
                {

                    //平直座標値では確認結果の値と比較するため、端数が違う
                    double tempLat = Math.Round(correctedPos.Lat * 60 * 60, 5, MidpointRounding.AwayFromZero) / (60 * 60);
                    double tempLon = Math.Round(correctedPos.Lon * 60 * 60, 5, MidpointRounding.AwayFromZero) / (60 * 60);
                    // Latitude and longitude rounded to 0.00001 seconds (35.123456789° becomes
                    // 126444.4444404″, then 126444.44444″, then is divided by 3600) are projected
                    // to JGD X and Y in the input's system number Kei. Only X and Y are printed,
                    // not the latitude and longitude.
                    var tempPos = CalcGeoCoord.LatLon2XY(tempLat, tempLon, obj.HeiChokuPos.Kei, CalcGeoCoord.Sokuchikei.JGD);
                    line += FormatUtil.FormatCorrectPosXY(tempPos.X) + " "
                          + FormatUtil.FormatCorrectPosXY(tempPos.Y) + " "
                          + obj.Comment;

                }
                //end 20151019 交点以外にもサポート
            }
            else
            {
                // The placeholder count follows the computed columns: four for degree input, which
                // has two notations of latitude and longitude, and two for the other forms,
                // including plane X and Y.
                line += (this.fileType == LatLonPosType.Do ? "-9999. -9999. -9999. -9999. " : "-9999. -9999. ")
                    + obj.Comment;
            }


            return line;
        }

    }
}
