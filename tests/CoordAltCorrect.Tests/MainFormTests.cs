/*
 * Drives the main window end to end. Each test builds a MainForm, shows it and pumps the message
 * loop, then calls private handlers, fields and MainFormControl steps through reflection instead
 * of real clicks and file dialogs. The map's script calls arrive on Console.Error, which is
 * redirected into a StringWriter. The scripts helper returns and empties what was collected, so
 * each check sees only the calls made since the last read. Data, overlay and status objects are
 * singletons shared by all tests, so the constructor resets them and several tests put settings
 * back at the end.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CoordAltCommon;
using CoordAltCommon.Models;
using CoordAltCorrect.Controls;
using CoordAltCorrect.Forms;
using CoordAltCorrect.Models;
using CoordAltCorrect.Models.Object;
using Xunit;

namespace CoordAltCorrect.Tests
{
    /// <summary>MainForm を通した各ジョブ (地図はブラウザエンジンの代役 stubs/MonoWebKit の上)</summary>
    public class MainFormTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly StringWriter script = new StringWriter();
        readonly TextWriter stderr = Console.Error;
        readonly MainForm form;

        public MainFormTests()
        {
            // Mono's WebBrowser reads this variable to choose its engine, so it is set before
            // MainForm is constructed.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Console.SetError(script);
            OverlayModel.Instance.Clear();
            DataModel.Instance.MeshPointList.Clear();
            DataModel.Instance.CorrectObjList.Clear();
            DataModel.Instance.CorrectPosObj = null;
            DataModel.Instance.InputFileInfo = new InputFileInfo();
            form = new MainForm();
            form.Show();
            // This lets the load and map start-up messages run before any assertion.
            pump();
        }

        public void Dispose()
        {
            // Console.Error is restored only after the form is gone, so output from its disposal
            // still goes to the test's writer.
            form.Dispose();
            Console.SetError(stderr);
        }

        static void pump()
        {
            // The loop runs roughly 300 ms of message processing. DoEvents runs only what is
            // already queued, so the sleeps give later messages time to arrive.
            for (var i = 0; i < 30; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        T get<T>(string name) { return (T)typeof(MainForm).GetField(name, Any).GetValue(form); }

        /// <summary>
        /// Handlers get a null sender and empty EventArgs. A handler that needs its sender, such as
        /// latLonRadio_Click below, is invoked directly with it instead.
        /// </summary>
        void click(string handler) { typeof(MainForm).GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty }); }

        /// <summary>ファイル選択ダイアログの後の処理 (パラメータ・座標ファイルの入力)</summary>
        void input(string method, string path, object kind)
        {
            // The method is non-public, hence reflection. The dashboard is refreshed by a second
            // call so that labels such as ParamFileLabel show the new data.
            typeof(MainFormControl).GetMethod(method, Any).Invoke(MainFormControl.Instance, new object[] { form, path, kind });
            typeof(MainForm).GetMethod("updateDashboard", Any).Invoke(form, null);
        }

        string scripts() { var s = script.ToString(); script.GetStringBuilder().Clear(); return s; }

        [Fact]
        public void StartsWithMenuToolbarDashboardAndMap()
        {
            // The constructor's map start-up call is still in the writer because nothing has read
            // it yet.
            Assert.Contains("mapInitMap(\"http://cyberjapandata.gsi.go.jp/xyz/", scripts());
            Assert.Equal(5, get<MenuStrip>("MainFormMenuStrip").Items.Count);
            Assert.Equal(11, get<ToolStripMenuItem>("ViewSuiheiMenuItem").DropDownItems.Count);
            Assert.Equal(11, get<ToolStripComboBox>("ToolVectorSuiheiStripCombo").Items.Count);
            // The elevation arrow combo starts at index 5, the same index the raster test restores
            // for the horizontal combo.
            Assert.Equal(5, get<ToolStripComboBox>("ToolVectorHyokoStripCombo").SelectedIndex);
            Assert.Equal(19, get<ComboBox>("KeiCombo").Items.Count);
            Assert.Equal("未入力", get<Label>("ParamFileLabel").Text);
            Assert.False(get<Panel>("InputPanel").Visible);
            Assert.True(get<RadioButton>("LatLonDoHunByoRadio").Checked);
            Assert.Equal(User.Default.ShowLatticeMeshOverlay, get<ToolStripButton>("ToolMeshStripButton").Checked);
        }

        [Fact]
        public void LoadsParametersCorrectsPointInEachFormAndClears()
        {
            // ShowDialog がするように所有フォームを無効にして戻す (Mono はここで WebBrowser を再読み込みする)
            form.Enabled = false; form.Enabled = true;
            input("inputParamFile", TestFiles.PhvpGrid(), ParamKind.CoordAlt);
            // The label joins the file name with the header's version line.
            Assert.Equal("param.phvp - Ver.1", get<Label>("ParamFileLabel").Text);
            Assert.True(get<Panel>("InputPanel").Visible);
            Assert.Contains("mapFitMap(", scripts());

            // 35°40'7.5" and 139°37'48" are TestFiles.InsideLat and InsideLon, i.e. 35.66875 and
            // 139.63 degrees. The corrected seconds are therefore 7.5 + 2.8 = 10.3 and 48 + 3.8 =
            // 51.8, and the height is 10 + 0.28.
            get<TextBox>("LatDoTextBox").Text = "35"; get<TextBox>("LatHunTextBox").Text = "40"; get<TextBox>("LatByoTextBox").Text = "7.5";
            get<TextBox>("LonDoTextBox").Text = "139"; get<TextBox>("LonHunTextBox").Text = "37"; get<TextBox>("LonByoTextBox").Text = "48";
            get<TextBox>("AltTextBox").Text = "10";
            click("FluctButton_Click");
            Assert.Equal("2.80000", get<Label>("FluctLatByoLabel").Text);
            Assert.Equal("10.30000", get<Label>("CorrectPosLatByoLabel").Text);
            Assert.Equal("51.80000", get<Label>("CorrectPosLonByoLabel").Text);
            Assert.Equal("10.2800", get<Label>("CorrectPosAltLabel").Text);

            // Switching the input form drops the point corrected before.
            typeof(MainForm).GetMethod("latLonRadio_Click", Any).Invoke(form, new object[] { get<RadioButton>("LatLonDoRadio"), EventArgs.Empty });
            Assert.Null(DataModel.Instance.CorrectPosObj);
            get<TextBox>("LatTextBox").Text = TestFiles.InsideLat.ToString("R"); get<TextBox>("LonTextBox").Text = TestFiles.InsideLon.ToString("R");
            click("FluctButton_Click");
            Assert.Equal((TestFiles.InsideLat + 2.8 / 3600).ToString("0.000000000"), get<Label>("CorrectPosLatLabel").Text);

            typeof(MainForm).GetMethod("latLonRadio_Click", Any).Invoke(form, new object[] { get<RadioButton>("LatLonHeiChokuRadio"), EventArgs.Empty });
            var xy = CoordAltCommon.Utils.CalcGeoCoord.LatLon2XY(TestFiles.InsideLat, TestFiles.InsideLon, 9, CoordAltCommon.Utils.CalcGeoCoord.Sokuchikei.JGD);
            // Index 8 is zone 9, the zone passed to LatLon2XY above, so the typed X and Y are the
            // same point in that zone.
            get<ComboBox>("KeiCombo").SelectedIndex = 8;
            get<TextBox>("XHeiChokuTextBox").Text = xy.X.ToString("R"); get<TextBox>("YHeiChokuTextBox").Text = xy.Y.ToString("R");
            click("FluctButton_Click");
            Assert.Equal("9", get<Label>("CorrectPosKeiLabel").Text);
            // 2.8 seconds of latitude is about 86 m, so the X shift is checked within a 1 m range
            // rather than exactly.
            Assert.InRange(double.Parse(get<Label>("FluctXHeiChokuLabel").Text), 86.0, 87.0);

            // The one-line file holds the same point in decimal degrees, so it gets the same
            // 2.8-second shift as the manual entry.
            input("inputCorrectPos", TestFiles.Write("pos.txt", TestFiles.InsideLat + " " + TestFiles.InsideLon + " 10.0 a"), LatLonPosType.Do);
            Assert.Equal("pos.txt", get<Label>("InputPosFileLabel").Text);
            Assert.Equal(2.8, DataModel.Instance.CorrectObjList[0].Fluct.Lat, 9);
            click("ClearLonLatButton_Click");
            Assert.Empty(DataModel.Instance.CorrectObjList);
            Assert.Equal("未入力", get<Label>("InputPosFileLabel").Text);

            // Clearing the parameters also hides the input panel that loading them showed.
            click("ClearParamButton_Click");
            Assert.Empty(DataModel.Instance.MeshPointList);
            Assert.Equal("未入力", get<Label>("ParamFileLabel").Text);
            Assert.False(get<Panel>("InputPanel").Visible);

            // 標高のみのパラメータでは平面直角座標は入力値のまま (入力欄が後で空になっても)
            input("inputParamFile", TestFiles.PatchJgdh(), ParamKind.PatchJGDH);
            click("FluctButton_Click");
            get<TextBox>("XHeiChokuTextBox").Text = "";
            typeof(MainForm).GetMethod("updateDashboard", Any).Invoke(form, null);
            Assert.Equal(CoordAltCommon.Utils.FormatUtil.FormatCorrectPosXY(xy.X), get<Label>("CorrectPosXHeiChokuLabel").Text);
            Assert.Equal("10.2800", get<Label>("CorrectPosAltLabel").Text);
        }

        /// <summary>
        /// Every second column and every row are sampled. The counts are therefore only compared
        /// with zero, not used as areas.
        /// </summary>
        static int count(Bitmap bitmap, Color color)
        {
            var n = 0;
            for (var x = 0; x < bitmap.Width; x += 2)
                for (var y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == color.ToArgb()) n++;
            return n;
        }

        int[] raster()
        {
            // Loading through a MemoryStream keeps the Bitmap from holding the PNG file open, so
            // the form can overwrite it on the next redraw.
            using (var bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(Path.GetTempPath() + "cacrasterimg.png"))))
            {
                // The three colors are black, the horizontal-vector green, which the KML writes as
                // FF2CB122 in alpha-blue-green-red order, and the blue (0,100,232).
                return new[] { count(bitmap, Color.FromArgb(0, 0, 0)), count(bitmap, Color.FromArgb(34, 177, 44)), count(bitmap, Color.FromArgb(0, 100, 232)) };
            }
        }

        [Fact]
        public void RedrawsGridsAndVectorsIntoRaster()
        {
            input("inputParamFile", TestFiles.PhvpGrid(), ParamKind.CoordAlt);
            // A map move at zoom 14 over the 2x2 grid makes the form replace the raster image, and
            // each of the three colors must appear in it.
            new MapHost(form).MapMoved(35.68, 139.62, 35.66, 139.645, 14);
            var s = scripts();
            Assert.Contains("mapRemoveRaster()", s);
            Assert.Contains("mapShowRaster(", s);
            var all = raster();
            Assert.All(all, n => Assert.True(n > 0));

            click("ViewMesh2MenuItem_Click");
            get<ToolStripButton>("ToolMeshStripButton").PerformClick();
            Assert.False(get<ToolStripButton>("ToolMeshStripButton").Checked);
            click("LayerParamVectorHyokoMenuItem_Click");
            // Index 0 sets the arrow factor to 0. With both mesh layers and the elevation vectors
            // also off, the redrawn image has none of the three colors.
            get<ToolStripComboBox>("ToolVectorSuiheiStripCombo").SelectedIndex = 0;
            Assert.Equal(0, MainFormControl.Instance.Status.SuiheiArrowPow);
            Assert.Equal(new[] { 0, 0, 0 }, raster());
            // The same toggles are clicked again and the combo goes back to index 5, because
            // Status is shared with the other tests.
            click("ViewMesh2MenuItem_Click");
            click("ViewMeshMenuItem_Click");
            click("LayerParamVectorHyokoMenuItem_Click");
            get<ToolStripComboBox>("ToolVectorSuiheiStripCombo").SelectedIndex = 5;
        }

        [Fact]
        public void LegendArrowFollowsTheMapsLatitude()
        {
            input("inputParamFile", TestFiles.PhvpGrid(), ParamKind.CoordAlt);
            new MapHost(form).MapMoved(35.68, 139.62, 35.66, 139.645, 12);
            using (var bitmap = new Bitmap(200, 60))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    typeof(MainForm).GetMethod("updateLegend", Any).Invoke(form, new object[] { g });
                }
                // At zoom 12 the legend uses a 50 cm arrow.
                Assert.Equal("[50cm]", get<Label>("SuiheiLegendLabel").Text);
                var right = 0;
                for (var x = 0; x < bitmap.Width; x++)
                    for (var y = 0; y < bitmap.Height; y++)
                        if (bitmap.GetPixel(x, y).ToArgb() == Const.FluctSuiheiColor.ToArgb()) right = Math.Max(right, x);
                // The arrow starts at x = 50. Its length is 0.5 m in longitude at 35.67, the
                // middle of the map's 35.66 to 35.68 span, times the zoom's arrow factor, with 2
                // pixels allowed either way.
                var dx = Utility.MeterToLon(0.5, 35.67) * CoordAltCommon.Utils.DrawUtil.GetArrowPow(12, MainFormControl.Instance.Status, true);
                Assert.InRange(right - 50, dx - 2, dx + 2);
            }
        }

        [Fact]
        public void ChangesBaseMapAndKmlLayerAndSavesSettingsOnClose()
        {
            click("ViewPaleMapMenuItem_Click");
            Assert.Contains("mapSetNewBaseLayer(\"http://cyberjapandata.gsi.go.jp/xyz/pale/{z}/{x}/{y}.png\")", scripts());
            Assert.True(get<ToolStripButton>("ToolPaleStripButton").Checked);
            click("LayerKmlMenuItem_Click");
            Assert.Contains("mapShowKmlLayer(True)", scripts());
            // Item 3 stores 30 and sends 0.7 = 1 - 30/100, so the stored number is the part taken
            // away from full opacity.
            get<ToolStripMenuItem>("ViewOpacityKmlMenuItem").DropDownItems[3].PerformClick();
            Assert.Equal(30, MainFormControl.Instance.Status.OpacityDict[OverlayKind.Kml]);
            Assert.Contains("mapSetKmlLayerOpacity(0.7", scripts());

            // Closing saves the settings, and a new User instance reads them back.
            MainFormControl.Instance.MainFormClosed();
            var saved = new User();
            Assert.Equal((int)MapKind.Pale, saved.BasemapKind);
            Assert.Equal(30, saved.OpacityKmlOverlay);
            // The standard map is put back and saved again, so the stored settings do not carry
            // into later runs.
            click("ViewStdMapMenuItem_Click");
            MainFormControl.Instance.MainFormClosed();
        }

        [Fact]
        public void MapClickAndPointerFillTheDashboard()
        {
            var host = new MapHost(form);
            // Moving the pointer fills in the mesh code and the decimal latitude of InsideLat,
            // 35.66875.
            host.MouseMoved(TestFiles.InsideLat, TestFiles.InsideLon);
            Assert.Equal("53394500", get<Label>("MeshCodeLabel").Text);
            Assert.Contains("( 35.668750度)", get<Label>("LatLabel").Text);

            // Outside map-click input mode, a click leaves the entry fields empty.
            host.MapClicked(35.5, 139.5);
            Assert.Equal("", get<TextBox>("LatDoTextBox").Text);
            click("MapClickInputButton_Click");
            Assert.True(MainFormControl.Instance.Status.IsMapClickInputMode);
            // In the mode, a click writes padded degree and second text, asks the map for the
            // ground height with getAlt, and then ends the mode.
            host.MapClicked(TestFiles.InsideLat, TestFiles.InsideLon);
            Assert.Equal(" 35", get<TextBox>("LatDoTextBox").Text);
            Assert.Equal(" 7.50", get<TextBox>("LatByoTextBox").Text);
            Assert.Contains("getAlt(", scripts());
            Assert.False(MainFormControl.Instance.Status.IsMapClickInputMode);
        }

        [Fact]
        public void ColorDialogAppliesOnOkAndVersionShowsTitle()
        {
            using (var dialog = new VectorColorConfigForm())
            {
                // The dialog edits its own private list; the shared VectorColors keep the old
                // color until OK is pressed.
                var colors = (System.Collections.Generic.List<CoordAltCommon.Units.VectorColor>)typeof(VectorColorConfigForm).GetField("colors", Any).GetValue(dialog);
                colors[0].Color = Color.FromArgb(1, 2, 3);
                Assert.NotEqual(Color.FromArgb(1, 2, 3).ToArgb(), VectorColors.Instance.getColor(colors[0].Key).ToArgb());
                typeof(VectorColorConfigForm).GetMethod("OkButton_Click", Any).Invoke(dialog, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), VectorColors.Instance.getColor(colors[0].Key).ToArgb());
            }
            using (var version = new VersionForm())
            {
                var labels = new[] { "TitleLabel", "VersionLabel" };
                Assert.Equal(Const.CoordAltCorrectHeaderTitle, ((Label)typeof(VersionForm).GetField(labels[0], Any).GetValue(version)).Text);
                Assert.Equal("Ver.1.0.0", ((Label)typeof(VersionForm).GetField(labels[1], Any).GetValue(version)).Text);
            }
        }
    }
}
