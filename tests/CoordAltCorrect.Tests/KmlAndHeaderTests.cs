/*
 * Checks the KML written for the parameter-vector and correction-vector layers, and the header
 * dialog shown for each parameter kind. The kml helper reads from the shared DataModel and
 * MainFormControl singletons. Each test therefore first loads points into DataModel through
 * ParamControl or CorrectPosControl, then writes each layer's style and then its data into one
 * UTF-8 string. The header test reads the dialog's private controls by reflection to see which
 * panel a phvp file and a PatchJGD file get.
 */
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CoordAltCommon;
using CoordAltCommon.Controls;
using CoordAltCommon.Forms;
using CoordAltCommon.Models.Overlay;
using CoordAltCorrect.Controls;
using CoordAltCorrect.Models;
using CoordAltCorrect.Models.Object;
using CoordAltCorrect.Models.Overlay;
using Xunit;

namespace CoordAltCorrect.Tests
{
    /// <summary>パラメータベクトル・補正ベクトルの KML と、ヘッダ情報ダイアログ</summary>
    public class KmlAndHeaderTests
    {
        /// <summary>OutputKmlControl と同じ順にレイヤのスタイルとデータを書く</summary>
        static string kml(params OverlayBase[] layers)
        {
            // The writer is closed at the end of the inner using block, which flushes its buffered
            // text, so the bytes are read only after that; MemoryStream.ToArray still works on a
            // closed stream.
            using (var ms = new MemoryStream())
            {
                using (var sw = new StreamWriter(ms, Encoding.UTF8))
                {
                    foreach (var layer in layers)
                    {
                        // A layer without data would make the Contains checks below fail on an
                        // almost empty string, so this is asserted first.
                        Assert.True(layer.HasKmlData(DataModel.Instance, MainFormControl.Instance.Status));
                        layer.OutputKmlStyle(sw, DataModel.Instance, MainFormControl.Instance.Status);
                        layer.OutputKmlData(sw, DataModel.Instance, MainFormControl.Instance.Status);
                    }
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        [Fact]
        public void ParamVectorKmlHasStyleAndArrowPerComponent()
        {
            DataModel.Instance.MeshPointList = ParamControl.Instance.InputParameter(TestFiles.Phvp(
                "53394500 1.0 2.0 -9999.", "53394501 -9999. -9999. 0.3"), ParamKind.CoordAlt).Item2;
            var suihei = kml(new ParamVectorOverlay(OverlayKey.ParamVectorSuihei, VectorColors.Instance));
            Assert.Contains("<Style id=\"suiheiStyle\">", suihei);
            Assert.Contains("<color>FF2CB122</color>", suihei);
            Assert.Contains("<name>53394500</name>", suihei);
            // The point whose dB and dL are -9999. gets no horizontal arrow. In the coordinates
            // checked next, the factor of 0.75 degrees per second puts the tip 1.0 x 0.75 = 0.75
            // degrees north and 2.0 x 0.75 = 1.5 degrees east of the start.
            Assert.DoesNotContain("53394501", suihei);
            // 矢印の先 = 位置 + 変動量 x 倍率 (ZL15、倍率5: 75 x 10 x 10 x 0.0001)
            Assert.Contains("<coordinates>139.625,35.6666666666667 141.125,36.4166666666667</coordinates>", suihei);
            // This is the mirror case: only the point that has a dH value is drawn in the
            // elevation layer.
            var hyoko = kml(new ParamVectorOverlay(OverlayKey.ParamVectorHyoko, VectorColors.Instance));
            Assert.Contains("<name>53394501</name>", hyoko);
            Assert.DoesNotContain("53394500", hyoko);
        }

        [Fact]
        public void CorrectVectorKmlDescribesWhatEachKindCorrects()
        {
            // One point is corrected in turn with each parameter kind. Its Fluct and Component are
            // copied from the bilinear result, and the input kind is set, before the two overlays
            // write their KML.
            var list = CorrectPosControl.Instance.InputDoFluctObj(TestFiles.Write("kml.txt", TestFiles.InsideLat + " " + TestFiles.InsideLon + " 10.0 pointA"));
            DataModel.Instance.CorrectObjList = list;
            DataModel.Instance.InputFileInfo.InputPosType = LatLonPosType.Do;
            foreach (var kind in new[] { ParamKind.CoordAlt, ParamKind.PatchJGD, ParamKind.PatchJGDH })
            {
                var points = ParamControl.Instance.InputParameter(kind == ParamKind.CoordAlt ? TestFiles.PhvpGrid() : kind == ParamKind.PatchJGD ? TestFiles.PatchJgd() : TestFiles.PatchJgdh(), kind).Item2;
                var b = ParamAnalyzeControl.Instance.CreateBilinearObj(list[0], points);
                list[0].Fluct = b.Fluct;
                list[0].Component = b.Component;
                DataModel.Instance.InputFileInfo.InputParamKind = kind;
                var text = kml(new CorrectPosOverlay(OverlayKey.CorrectPosListSuihei), new CorrectPosOverlay(OverlayKey.CorrectPosListHyoko));
                Assert.Contains("<name>pointA</name>", text);
                // PatchJGD files carry only dB and dL, and PatchJGDH files only dH. So the
                // horizontal style and the 2.80000秒 value are absent for PatchJGDH, and the
                // elevation style and the 0.2800m value are absent for PatchJGD.
                Assert.Equal(kind != ParamKind.PatchJGDH, text.Contains("<styleUrl>#suiheiStyle</styleUrl>"));
                Assert.Equal(kind != ParamKind.PatchJGD, text.Contains("<styleUrl>#hyokoStyle</styleUrl>"));
                Assert.Equal(kind != ParamKind.PatchJGD, text.Contains("<td>0.2800m</td>"));
                Assert.Equal(kind != ParamKind.PatchJGDH, text.Contains("<td>2.80000秒</td>"));
            }
            // The list lives in the DataModel singleton, so it is emptied for the other tests.
            DataModel.Instance.CorrectObjList.Clear();
        }

        static T field<T>(Form form, string name)
        {
            // GetField returns null for an unknown name, so a renamed control makes this throw
            // NullReferenceException rather than fail an assertion.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void HeaderFormShowsParsedHeaderOrRawLines()
        {
            var phvp = ParamControl.Instance.InputParameter(TestFiles.PhvpGrid(), ParamKind.CoordAlt).Item1;
            // A phvp header is split into fields and shown in a fixed-size dialog. The PatchJGD
            // header below has no such fields, so its raw lines go into one text box and the
            // dialog can be resized.
            using (var form = new HeaderForm(phvp, ParamKind.CoordAlt, true))
            {
                form.Show();
                Assert.True(field<Panel>(form, "ParamHeaderPanel").Visible);
                Assert.False(field<Panel>(form, "PatchJGDHeaderPanel").Visible);
                Assert.Equal("Ver.1", field<TextBox>(form, "VersionTextBox").Text);
                Assert.Equal(phvp.Target, field<TextBox>(form, "TargetTextBox").Lines);
                Assert.True(field<TextBox>(form, "WorkTitleTextBox").ReadOnly);
                Assert.Equal(FormBorderStyle.FixedSingle, form.FormBorderStyle);
            }
            var par = ParamControl.Instance.InputParameter(TestFiles.PatchJgd(), ParamKind.PatchJGD).Item1;
            using (var form = new HeaderForm(par, ParamKind.PatchJGD, true))
            {
                form.Show();
                Assert.False(field<Panel>(form, "ParamHeaderPanel").Visible);
                Assert.StartsWith("JGD2000 - header 1\r\n", field<TextBox>(form, "PatchJGDHeaderTextBox").Text);
                Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            }
        }
    }
}
