/*
 * Writes the combined horizontal-and-elevation correction result, one text line per point, in the
 * coordinate form held in the inherited fileType. createHeader extends the shared header from
 * getHeaderBase with caption rows for that form. createData writes the input columns, then either
 * the corrected columns or a run of -9999. placeholders when the point has no Fluct. The base
 * class OutputFile and CreateClipboardString call these two overrides, the header first and then
 * one createData per point.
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
    /// 座標補正結果ファイル書き込みクラス
    /// </summary>
    public class CorrectPosCoordAltWriter : CorrectPosWriterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileType"></param>
        public CorrectPosCoordAltWriter(LatLonPosType fileType) : base(fileType)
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

            // Caption rows must list the same columns, in the same order, that createData writes
            // for this fileType, so adding a column means changing both places.
            if (this.fileType == LatLonPosType.DoHunByo)
            {
                retLines.Add("# 入力                                 出力");
                retLines.Add("# 緯度         経度          標高      緯度         経度          標高      コメント");
                retLines.Add("# ddmmss.sssss dddmmss.sssss m         ddmmss.sssss dddmmss.sssss m");
            }
            else if (this.fileType == LatLonPosType.Do)
            {
                retLines.Add("# 入力                                 出力");
                retLines.Add("# 緯度         経度          標高      緯度         経度          緯度         経度          標高      コメント");
                retLines.Add("# dd.ddddddddd ddd.ddddddddd m         ddmmss.sssss dddmmss.sssss dd.ddddddddd ddd.ddddddddd m");
            }
            else if (this.fileType == LatLonPosType.HeiChoku)
            {
                retLines.Add("# 入力                    出力");
                retLines.Add("# X     Y 座標系番号 標高 緯度         経度          X     Y      座標系番号 標高 コメント");
                retLines.Add("# m     m -          m    ddmmss.sssss dddmmss.sssss m     m      -          m");
            }

            // The note on -9999. rows depends on having an input file path, the same condition
            // under which getHeaderBase prints the input file name.
            if (headerInfo.InputPosFilePath != null)
            {
                retLines.Add("# 行末に「-9999.」がある行は、補正されなかった行です。");
            }
            retLines.Add("#------------------------------------------------------------------------------------");
            return retLines;
        }

        /// <summary>
        /// 座標情報作成
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override string createData(CorrectPosObj obj)
        {
            // Input part: every field ends in a space so that the corrected part can be appended
            // directly.
            string line = "";
            //戻り値のオブジェクトの位置を緯度経度に変換する
            if (this.fileType == LatLonPosType.DoHunByo)
            {
                line = FormatUtil.FormatCorrectPosLonLat(obj.Pos.Lat) + " "
                     + FormatUtil.FormatCorrectPosLonLat(obj.Pos.Lon) + " "
                     + FormatUtil.FormatCorrectPosAlt(obj.Pos.Alt) + " ";
            }
            else if (this.fileType == LatLonPosType.Do)
            {
                line = FormatUtil.FormatDo(obj.Pos.Lat) + " "
                     + FormatUtil.FormatDo(obj.Pos.Lon) + " "
                     + FormatUtil.FormatCorrectPosAlt(obj.Pos.Alt) + " ";
            }
            else if (this.fileType == LatLonPosType.HeiChoku)
            {
                // Plane-rectangular input echoes X, Y and the system number Kei as given, but the
                // altitude still comes from Pos, so Pos.Alt must be filled for this form too.
                line = FormatUtil.FormatCorrectPosXY(obj.HeiChokuPos.X) + " "
                      + FormatUtil.FormatCorrectPosXY(obj.HeiChokuPos.Y) + " "
                      + obj.HeiChokuPos.Kei + " "
                      + FormatUtil.FormatCorrectPosAlt(obj.Pos.Alt) + " ";
            }

            // A null Fluct marks a point with no correction, and the else branch then writes
            // -9999. in every corrected column.
            if (obj.Fluct != null)
            {
                //補正後の値を付け加える
                CoordAltValue correctedPos = obj.GetCorrectedPos();

                // Component selects which corrected values are shown, and columns it does not
                // cover repeat the input. For example, with Elevation the latitude and longitude
                // repeat the input while the altitude is corrected, and with Horizontal it is the
                // reverse.
                bool isOutputLatLon = ((obj.Component == MeshCommon.MeshComponent.All) || (obj.Component == MeshCommon.MeshComponent.Horizontal));
                bool isOutputAlt = ((obj.Component == MeshCommon.MeshComponent.All) || (obj.Component == MeshCommon.MeshComponent.Elevation));

                if (this.fileType == LatLonPosType.DoHunByo)
                {
                    line += FormatUtil.FormatCorrectPosLonLat(isOutputLatLon ? correctedPos.Lat : obj.Pos.Lat) + " "
                        + FormatUtil.FormatCorrectPosLonLat(isOutputLatLon ? correctedPos.Lon : obj.Pos.Lon) + " "
                        + FormatUtil.FormatCorrectPosAlt(isOutputAlt ? correctedPos.Alt : obj.Pos.Alt) + " "
                        + obj.Comment;
                }
                else if (this.fileType == LatLonPosType.Do)
                {
                    // Degree input gets both output notations, ddmmss.sssss first and then decimal
                    // degrees, matching the caption row.
                    line += FormatUtil.FormatCorrectPosLonLat(isOutputLatLon ? correctedPos.Lat : obj.Pos.Lat) + " "
                        + FormatUtil.FormatCorrectPosLonLat(isOutputLatLon ? correctedPos.Lon : obj.Pos.Lon) + " "
                         + FormatUtil.FormatDo(isOutputLatLon ? correctedPos.Lat : obj.Pos.Lat) + " "
                        + FormatUtil.FormatDo(isOutputLatLon ? correctedPos.Lon : obj.Pos.Lon) + " "
                        + FormatUtil.FormatCorrectPosAlt(isOutputAlt ? correctedPos.Alt : obj.Pos.Alt) + " "
                        + obj.Comment;
                }
                else if (this.fileType == LatLonPosType.HeiChoku)
                {
                    // Corrected latitude and longitude are converted to seconds, rounded to five
                    // decimals away from zero, and turned back into degrees, so X and Y come from
                    // the precision of the printed ddmmss.sssss columns. For example,
                    // 35.123456789° is 126444.4444404″, which rounds to 126444.44444″ and is then
                    // divided by 3600 again.
                    double tempLat = Math.Round(correctedPos.Lat * 60 * 60, 5, MidpointRounding.AwayFromZero) / (60 * 60);
                    double tempLon = Math.Round(correctedPos.Lon * 60 * 60, 5, MidpointRounding.AwayFromZero) / (60 * 60);
                    // X and Y are recomputed in JGD within the input's system number Kei, but they
                    // are printed only when horizontal output is selected; otherwise the input X
                    // and Y are echoed.
                    var tempPos = CalcGeoCoord.LatLon2XY(tempLat, tempLon, obj.HeiChokuPos.Kei, CalcGeoCoord.Sokuchikei.JGD);
                    line += FormatUtil.FormatCorrectPosLonLat(isOutputLatLon ? correctedPos.Lat : obj.Pos.Lat) + " "
                        + FormatUtil.FormatCorrectPosLonLat(isOutputLatLon ? correctedPos.Lon : obj.Pos.Lon) + " "
                        + FormatUtil.FormatCorrectPosXY(isOutputLatLon ? tempPos.X : obj.HeiChokuPos.X) + " "
                        + FormatUtil.FormatCorrectPosXY(isOutputLatLon ? tempPos.Y : obj.HeiChokuPos.Y) + " "
                        + obj.HeiChokuPos.Kei + " "
                        + FormatUtil.FormatCorrectPosAlt(isOutputAlt ? correctedPos.Alt : obj.Pos.Alt) + " "
                        + obj.Comment;
                }
            }
            else
            {
                // The placeholder count matches each form's corrected columns: three, five, or for
                // plane coordinates four, then the kept Kei, then one more for altitude.
                if (this.fileType == LatLonPosType.DoHunByo)
                {
                    line += "-9999. -9999. -9999. " + obj.Comment;
                }
                else if (this.fileType == LatLonPosType.Do)
                {
                    line += "-9999. -9999. -9999. -9999. -9999. " + obj.Comment;
                }
                else if (this.fileType == LatLonPosType.HeiChoku)
                {
                    line += "-9999. -9999. -9999. -9999. " + obj.HeiChokuPos.Kei + " -9999. " + obj.Comment;
                }

            }

            return line;
        }

    }
}
