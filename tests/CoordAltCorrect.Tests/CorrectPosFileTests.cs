/*
 * Exercises the correction path from input file to output: plane rectangular conversion, reading
 * degree, degree-minute-second and plane-rectangular point files, the line-numbered error
 * messages, corrected result files for each parameter kind, and clipboard text. Input files come
 * from TestFiles.Write and are read through the CorrectPosControl singleton. The correct helper
 * applies a parameter grid to them, and the write helper writes the result and reads it back as
 * lines. The clipboard test sets the shared DataModel singleton and clears its CorrectPosObj
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CoordAltCommon;
using CoordAltCommon.Controls;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Utils;
using CoordAltCorrect.Controls;
using CoordAltCorrect.Controls.CorrectPos;
using CoordAltCorrect.Models;
using CoordAltCorrect.Models.Object;
using Xunit;

namespace CoordAltCorrect.Tests
{
    /// <summary>座標ファイルの読み込み、平面直角座標、補正結果ファイルとクリップボードの出力</summary>
    public class CorrectPosFileTests
    {
        [Fact]
        public void PlaneRectangularRoundTripOnJgd()
        {
            // 9系の原点 (36°N, 139°50'E) は X=0, Y=0
            var origin = CalcGeoCoord.LatLon2XY(36.0, 139.0 + 50.0 / 60, 9, CalcGeoCoord.Sokuchikei.JGD);
            Assert.Equal(0.0, origin.X, 6);
            Assert.Equal(0.0, origin.Y, 6);
            // A point away from the origin must survive the round trip to within 1e-8 degrees; the
            // result holds latitude in Y and longitude in X.
            var xy = CalcGeoCoord.LatLon2XY(35.5, 139.5, 9, CalcGeoCoord.Sokuchikei.JGD);
            var back = CalcGeoCoord.XY2LatLon(xy.X, xy.Y, 9, CalcGeoCoord.Sokuchikei.JGD);
            Assert.Equal(35.5, back.Y, 8);
            Assert.Equal(139.5, back.X, 8);
            // Zone number 20 makes XY2LatLon throw ApplicationException.
            Assert.Throws<ApplicationException>(() => CalcGeoCoord.XY2LatLon(0, 0, 20, CalcGeoCoord.Sokuchikei.JGD));
        }

        [Fact]
        public void ReadsEachCoordinateFileForm()
        {
            // The reader skips the leading '#' line and the trailing blank line, so one point
            // remains. 354010.00000 reads as 35°40′10″, and every field after the height joins
            // into the comment, so "点 A" keeps its space.
            var dms = CorrectPosControl.Instance.InputDoHunByoFluctObj(TestFiles.Write("dms.txt",
                "# コメント行", "354010.00000 1393745.00000 10.0 点 A", ""));
            var a = (CorrectPosObj)Assert.Single(dms);
            Assert.Equal(35 + 40.0 / 60 + 10.0 / 3600, a.Pos.Lat, 12);
            Assert.Equal(139 + 37.0 / 60 + 45.0 / 3600, a.Pos.Lon, 12);
            Assert.Equal("点 A", a.Comment);

            var deg = CorrectPosControl.Instance.InputDoFluctObj(TestFiles.Write("deg.txt", "35.67 139.63 10.0", "35.5 139.5 1.0"));
            // Ids start at 0 and follow file order.
            Assert.Equal(new[] { 0, 1 }, new[] { deg[0].Id, deg[1].Id });
            Assert.Equal(139.63, deg[0].Pos.Lon);

            var xy = CalcGeoCoord.LatLon2XY(35.5, 139.5, 9, CalcGeoCoord.Sokuchikei.JGD);
            // A plane-rectangular line holds X, Y, zone, height and comment, and the reader
            // converts X/Y back to latitude, so the 35.5 that produced them returns.
            var plane = CorrectPosControl.Instance.InputHeiChokuFluctObj(TestFiles.Write("xy.txt", xy.X + " " + xy.Y + " 9 12.5 C"));
            var c = (CorrectPosObj)plane[0];
            Assert.Equal(35.5, c.Pos.Lat, 8);
            Assert.Equal(9, c.HeiChokuPos.Kei);
            Assert.Equal(12.5, c.Pos.Alt);
        }

        [Fact]
        public void ErrorsNameTheLine()
        {
            var few = Assert.Throws<Exception>(() => CorrectPosControl.Instance.InputDoFluctObj(TestFiles.Write("e1.txt", "35.5 139.5 1.0", "35.5 139.5")));
            Assert.Equal("2行目: 1行あたりのデータ数が不足しています。", few.Message);
            var bad = Assert.Throws<Exception>(() => CorrectPosControl.Instance.InputDoHunByoFluctObj(TestFiles.Write("e2.txt", "#", "354010.0 1393745.0 abc")));
            Assert.StartsWith("2行目: ", bad.Message);
            var kei = Assert.Throws<Exception>(() => CorrectPosControl.Instance.InputHeiChokuFluctObj(TestFiles.Write("e3.txt", "0 0 20 1.0")));
            Assert.StartsWith("1行目: 系番号が不正", kei.Message);
            // A decimal-degree line given to the DMS reader fails with a whole-file format message
            // that has no line number.
            var form = Assert.Throws<Exception>(() => CorrectPosControl.Instance.InputDoHunByoFluctObj(TestFiles.Write("e4.txt", "35.5 139.5 1.0")));
            Assert.Equal("入力ファイルのデータ形式が適切でありません。", form.Message);
            // A file holding only comments yields no points and raises the empty-data message.
            var none = Assert.Throws<Exception>(() => CorrectPosControl.Instance.InputDoFluctObj(TestFiles.Write("e5.txt", "# only comments")));
            Assert.Equal("データが1件も読み込めませんでした。", none.Message);
        }

        /// <summary>MainFormControl と同じ手順で、読み込んだ各点を補正する</summary>
        static List<FluctObj> correct(List<FluctObj> list, string paramPath, ParamKind kind)
        {
            // Item2 holds the grid points. Outside the grid CreateBilinearObj returns null, which
            // leaves Fluct null and Component 0, and the writers then print -9999.
            var points = ParamControl.Instance.InputParameter(paramPath, kind).Item2;
            foreach (CorrectPosObj obj in list)
            {
                var b = ParamAnalyzeControl.Instance.CreateBilinearObj(obj, points);
                obj.Fluct = b?.Fluct;
                obj.Component = b == null ? 0 : b.Component;
            }
            return list;
        }

        static string[] write(ParamKind kind, LatLonPosType type, List<FluctObj> list)
        {
            // Every call writes to the same fixed temp path and reads it back with TestFiles.Sjis;
            // KeiNo 9 is the zone printed in the header.
            var path = Path.Combine(Path.GetTempPath(), "cac-tests", "out.out");
            var info = new InputFileInfo { InputParamKind = kind, InputPosType = type, InputParamFilePath = "p.par", InputPosFilePath = "in.txt", KeiNo = 9 };
            CorrectPosControl.Instance.OutputCorrectPosObj(path, list, info);
            return File.ReadAllLines(path, TestFiles.Sjis);
        }

        [Fact]
        public void WritesCorrectedFileWithEachWriter()
        {
            // The first point lies inside the grid, and the second, at 36°N 140°E, lies outside
            // it.
            var deg = TestFiles.Write("two.txt", TestFiles.InsideLat + " " + TestFiles.InsideLon + " 10.0 in", "36.0 140.0 5.0 out");
            var lines = write(ParamKind.CoordAlt, LatLonPosType.Do, correct(CorrectPosControl.Instance.InputDoFluctObj(deg), TestFiles.PhvpGrid(), ParamKind.CoordAlt));
            Assert.Equal("# パラメータによる座標・標高補正ソフトウェア PatchJGD HV Ver.1.0.0", lines[0]);
            Assert.Contains("# 補正区分: 水平・標高成分", lines);
            // The inside point moves 2.8″ north and 3.8″ east, and its height of 10.0 becomes
            // 10.2800. It is the second-to-last line, after the header.
            Assert.EndsWith(FormatUtil.FormatDo(TestFiles.InsideLat + 2.8 / 3600) + " " + FormatUtil.FormatDo(TestFiles.InsideLon + 3.8 / 3600) + " 10.2800 in", lines[lines.Length - 2]);
            // For a point outside the grid the input is echoed and each correction field becomes
            // -9999.
            Assert.Equal("36.000000000 140.000000000 5.0000 -9999. -9999. -9999. -9999. -9999. out", lines[lines.Length - 1]);

            var dms = TestFiles.Write("two.dms", "354007.50000 1393748.00000 10.0 in", "360000.0 1400000.0 5.0 out");
            lines = write(ParamKind.PatchJGD, LatLonPosType.DoHunByo, correct(CorrectPosControl.Instance.InputDoHunByoFluctObj(dms), TestFiles.PatchJgd(), ParamKind.PatchJGD));
            Assert.Contains("# 補正区分: 水平成分のみ", lines);
            // The DMS output holds the input then the corrected lat/lon with no height: 354007.5
            // plus 2.8″ gives 354010.3, and 1393748 plus 3.8″ gives 1393751.8.
            Assert.Equal("354007.50000 1393748.00000 354010.30000 1393751.80000 in", lines[lines.Length - 2]);
            Assert.Equal("360000.00000 1400000.00000 -9999. -9999. out", lines[lines.Length - 1]);
            lines = write(ParamKind.PatchJGD, LatLonPosType.Do, correct(CorrectPosControl.Instance.InputDoFluctObj(deg), TestFiles.PatchJgd(), ParamKind.PatchJGD));
            // With degree input the outside line carries four -9999. fields, where the DMS output
            // above has two.
            Assert.Equal("36.000000000 140.000000000 -9999. -9999. -9999. -9999. out", lines[lines.Length - 1]);

            var xy = CalcGeoCoord.LatLon2XY(TestFiles.InsideLat, TestFiles.InsideLon, 9, CalcGeoCoord.Sokuchikei.JGD);
            var plane = TestFiles.Write("two.xy", xy.X + " " + xy.Y + " 9 10.0 in", "0 0 9 5.0 out");
            // PatchJGDH corrects height only, so the inside line ends with the input and corrected
            // heights, 10.0000 and 10.2800, and the outside line has one -9999.
            lines = write(ParamKind.PatchJGDH, LatLonPosType.HeiChoku, correct(CorrectPosControl.Instance.InputHeiChokuFluctObj(plane), TestFiles.PatchJgdh(), ParamKind.PatchJGDH));
            Assert.Contains("# 系番号: 9", lines);
            Assert.EndsWith(" 10.0000 10.2800 in", lines[lines.Length - 2]);
            Assert.Equal("0.0000 0.0000 5.0000 -9999. out", lines[lines.Length - 1]);
        }

        [Fact]
        public void PlaneRectangularOutputMovesOnlyByTheCorrection()
        {
            var xy = CalcGeoCoord.LatLon2XY(TestFiles.InsideLat, TestFiles.InsideLon, 9, CalcGeoCoord.Sokuchikei.JGD);
            var plane = TestFiles.Write("one.xy", xy.X + " " + xy.Y + " 9 10.0 p");
            var lines = write(ParamKind.CoordAlt, LatLonPosType.HeiChoku, correct(CorrectPosControl.Instance.InputHeiChokuFluctObj(plane), TestFiles.PhvpGrid(), ParamKind.CoordAlt));
            // Fields 6 and 7 hold the corrected X and Y, and subtracting the input X/Y gives the
            // shift in metres.
            var t = lines[lines.Length - 1].Split(' ');
            // dB 2.8秒 ≒ 86.6m 北へ、dL 3.8秒 ≒ 95.5m 東へ
            Assert.InRange(double.Parse(t[6]) - xy.X, 86.0, 87.0);
            Assert.InRange(double.Parse(t[7]) - xy.Y, 95.0, 96.0);
        }

        [Fact]
        public void ClipboardTextHoldsHeaderAndOneResultLine()
        {
            var points = ParamControl.Instance.InputParameter(TestFiles.PhvpGrid(), ParamKind.CoordAlt).Item2;
            var obj = new CorrectPosObj();
            // CreateBilinearObject takes longitude first, then latitude and height. Its result is
            // copied into a fresh CorrectPosObj.
            obj.Copy(ParamAnalyzeControl.Instance.CreateBilinearObject(TestFiles.InsideLon, TestFiles.InsideLat, 10.0, points));
            DataModel.Instance.CorrectPosObj = obj;
            DataModel.Instance.InputFileInfo.InputParamKind = ParamKind.CoordAlt;
            DataModel.Instance.InputFileInfo.InputParamFilePath = "param.phvp";
            // The writer takes the point and the parameter file name from DataModel.Instance, not
            // from its arguments.
            var text = new CorrectPosCoordAltWriter(LatLonPosType.DoHunByo).CreateClipboardString(LatLonPosType.DoHunByo);
            var lines = text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains("# パラメータファイル名: param.phvp", lines);
            // The last CRLF-separated line holds the input, the corrected values and a trailing
            // space where the comment, empty here, would go.
            Assert.Equal("354007.50000 1393748.00000 10.0000 354010.30000 1393751.80000 10.2800 ", lines[lines.Length - 1]);
            DataModel.Instance.CorrectPosObj = null;
        }
    }
}
