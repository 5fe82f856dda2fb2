/*
 * Keeps the main form's menus, toolbar, dashboard panels and legend in step with the data loaded
 * into DataModel.Instance and the settings in MainFormControl.Instance.Status. Most event handlers
 * hand the real work to a singleton controller (MainFormControl, InputKmlControl,
 * OutputKmlControl, MapControl) and then call updateDashboard and/or updateToolBar, which read the
 * shared state again and reset visibility, label text and check marks. Menu DropDownOpened
 * handlers recompute their items' Enabled and Checked state each time a menu opens rather than
 * tracking changes. getInputValue turns the manual entry text boxes into a CoordAltValue,
 * following the same LatLonInputType switch that updateDashboard uses to choose which entry panel
 * to show.
 */
#region namespace

using CoordAlt.Controls;
using CoordAltCommon;
using CoordAltCommon.Controls;
using CoordAltCommon.Forms;
using CoordAltCommon.Models;
using CoordAltCommon.Models.Overlay;
using CoordAltCommon.Units;
using CoordAltCommon.Utils;
using CoordAltCorrect.Controls;
using CoordAltCorrect.Models;
using CoordAltCorrect.Models.Object;
using MeshCommon;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion namespace

namespace CoordAltCorrect.Forms {
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class MainForm : Form {
        #region メソッド

        #region private

        /// <summary>
        /// Formの表示状態を更新する
        /// </summary>
        private void updateDashboard() {
            //パラメータファイル名を表示
            if (!string.IsNullOrEmpty(DataModel.Instance.InputFileInfo.InputParamFilePath)) {
                // The label shows the parameter file's name followed by the version read from its
                // header, for example "file.par - 3.0" when the header version is "3.0".
                ParamFileLabel.Text = Path.GetFileName(DataModel.Instance.InputFileInfo.InputParamFilePath) + " - "
                    + DataModel.Instance.ParamHeader.Version;
            }
            else {
                ParamFileLabel.Text = "未入力";
            }
            // With no mesh points loaded, every data-dependent panel is hidden and the method
            // returns here, so the updateToolBar call at the end is skipped; handlers that can
            // leave the list empty call updateToolBar themselves.
            if (DataModel.Instance.MeshPointList.Count == 0) {
                InputPanel.Visible = false;
                FluctLayoutPanel.Visible = false;
                OutputPanel.Visible = false;
                InputPosFilePanel.Visible = false;
                LegendPanel.Visible = false;
                LegendSepaPanel.Visible = false;
                ParamButtonPanel.Visible = false;
                return;
            }
            else {
                InputPanel.Visible = true;
                InputPosFilePanel.Visible = true;
                FluctLayoutPanel.Visible = true;
                LegendPanel.Visible = true;
                LegendSepaPanel.Visible = true;
                ParamButtonPanel.Visible = true;
            }
            // The position file label and the lat/lon button panel depend on the correction object
            // list, not on the single CorrectPosObj that is checked further down.
            if (DataModel.Instance.CorrectObjList.Count > 0) {
                InputPosFileLabel.Text = Path.GetFileName(DataModel.Instance.InputFileInfo.InputPosFilePath);
                LonLatButtonPanel.Visible = true;
            }
            else {
                InputPosFileLabel.Text = "未入力";
                LonLatButtonPanel.Visible = false;
            }
            //入力する緯度・経度の種類
            switch (MainFormControl.Instance.Status.LatLonInputType) {
                // Exactly one of the three entry panels is visible, matching the current
                // LatLonInputType; getInputValue reads only the text boxes of that same panel.
                case LatLonInputType.DoHunByo:
                    LatLonDoHunByoPanel.Visible = true;
                    LatLonDoPanel.Visible = false;
                    LatLonHeiChokuPanel.Visible = false;
                    break;
                case LatLonInputType.Do:
                    LatLonDoHunByoPanel.Visible = false;
                    LatLonDoPanel.Visible = true;
                    LatLonHeiChokuPanel.Visible = false;
                    break;
                case LatLonInputType.HeiChoku:
                    LatLonDoHunByoPanel.Visible = false;
                    LatLonDoPanel.Visible = false;
                    LatLonHeiChokuPanel.Visible = true;
                    break;
            }
            //標高欄の表示
            var hyokoFlag = DataModel.Instance.InputFileInfo.InputParamKind == ParamKind.CoordAlt
                || DataModel.Instance.InputFileInfo.InputParamKind == ParamKind.PatchJGDH;
            // The altitude entry, altitude change and corrected altitude panels appear only for
            // CoordAlt and PatchJGDH parameter kinds; for PatchJGD all three are hidden.
            HyokoPanel.Visible = hyokoFlag;
            FluctHyokoPanel.Visible = hyokoFlag;
            CorrectPosHyokoPanel.Visible = hyokoFlag;
            if (hyokoFlag) {
                // This picks the corrected-position panel from the output type even before any
                // corrected position exists; the hasCorrectPos block below sets the same three
                // panels again when one does.
                switch (MainFormControl.Instance.Status.LatLonOutputType) {
                    case LatLonInputType.DoHunByo:
                        CorrectPosDoPanel.Visible = false;
                        CorrectPosHeiChokuPanel.Visible = false;
                        CorrectPosDoHunByoPanel.Visible = true;
                        break;
                    case LatLonInputType.Do:
                        CorrectPosDoHunByoPanel.Visible = false;
                        CorrectPosHeiChokuPanel.Visible = false;
                        CorrectPosDoPanel.Visible = true;
                        break;
                    case LatLonInputType.HeiChoku:
                        CorrectPosDoHunByoPanel.Visible = false;
                        CorrectPosDoPanel.Visible = false;
                        CorrectPosHeiChokuPanel.Visible = true;
                        break;
                }
            }
            // Without a CorrectPosObj there is nothing to show, so the change panel and the output
            // panel are both hidden and the label-filling block is skipped.
            var hasCorrectPos = DataModel.Instance.CorrectPosObj != null;
            FluctValuePanel.Visible = hasCorrectPos;
            OutputPanel.Visible = hasCorrectPos;
            if (hasCorrectPos) {
                // correctPos is the position after correction and reqPos is the position as
                // entered; each label below picks one of the two depending on which components
                // were corrected.
                var correctPos = DataModel.Instance.CorrectPosObj.GetCorrectedPos();
                var reqPos = DataModel.Instance.CorrectPosObj.Pos;//補正元
                var correctObj = DataModel.Instance.CorrectPosObj;
                // Horizontal values count as corrected only when the component is All or
                // Horizontal and the parameter kind is not PatchJGDH. For example, Component
                // Elevation with kind CoordAlt gives latlonFlag false, so the lat/lon labels show
                // the uncorrected input and the lat/lon change labels show Const.MaskedString.
                var latlonFlag = (((correctObj.Component == MeshComponent.All)
                    || (correctObj.Component == MeshComponent.Horizontal))
                    && DataModel.Instance.InputFileInfo.InputParamKind != ParamKind.PatchJGDH);
                // Altitude counts as corrected only when the component is All or Elevation and the
                // kind is not PatchJGD, mirroring latlonFlag. This makes PatchJGD affect only
                // horizontal output and PatchJGDH only altitude.
                var hFlag = (((correctObj.Component == MeshComponent.All)
                    || (correctObj.Component == MeshComponent.Elevation))
                    && DataModel.Instance.InputFileInfo.InputParamKind != ParamKind.PatchJGD);
                // For PatchJGDH the horizontal change panels are hidden outright in every output
                // type, instead of being shown with masked text.
                var isHFlag = DataModel.Instance.InputFileInfo.InputParamKind == ParamKind.PatchJGDH;
                switch (MainFormControl.Instance.Status.LatLonOutputType) {
                    case LatLonInputType.DoHunByo:
                        FluctDoHunByoPanel.Visible = !isHFlag;
                        FluctDoPanel.Visible = false;
                        FluctHeiChokuPanel.Visible = false;
                        // Fluct.Lat and Fluct.Lon go to FormatByo unchanged here, while the Do
                        // branch divides them by 3600 before FormatDo, so one stored change value
                        // serves both display types; a value of 36 is shown as 0.01 in the Do
                        // branch.
                        FluctLatByoLabel.Text = latlonFlag ? FormatUtil.FormatByo(correctObj.Fluct.Lat) : Const.MaskedString;
                        FluctLonByoLabel.Text = latlonFlag ? FormatUtil.FormatByo(correctObj.Fluct.Lon) : Const.MaskedString;
                        // When horizontal correction does not apply, the entered position is shown
                        // in place of the corrected one so the panel still has values.
                        var reqPosLatDoHunByo = latlonFlag ? correctPos.DoHunByoY : reqPos.DoHunByoY;
                        var reqPosLonDoHunByo = latlonFlag ? correctPos.DoHunByoX : reqPos.DoHunByoX;
                        CorrectPosDoHunByoPanel.Visible = true;
                        CorrectPosDoPanel.Visible = false;
                        CorrectPosHeiChokuPanel.Visible = false;
                        // Degrees and minutes are written with plain ToString while seconds go
                        // through FormatByo, so only the seconds field gets the fixed display
                        // format.
                        CorrectPosLatDoLabel.Text = reqPosLatDoHunByo.Do.ToString();
                        CorrectPosLatHunLabel.Text = reqPosLatDoHunByo.Hun.ToString();
                        CorrectPosLatByoLabel.Text = FormatUtil.FormatByo(reqPosLatDoHunByo.Byo);
                        CorrectPosLonDoLabel.Text = reqPosLonDoHunByo.Do.ToString();
                        CorrectPosLonHunLabel.Text = reqPosLonDoHunByo.Hun.ToString();
                        CorrectPosLonByoLabel.Text = FormatUtil.FormatByo(reqPosLonDoHunByo.Byo);
                        break;
                    case LatLonInputType.Do:
                        FluctDoHunByoPanel.Visible = false;
                        FluctDoPanel.Visible = !isHFlag;
                        FluctHeiChokuPanel.Visible = false;
                        // Dividing by 3600 turns the same change value that FormatByo shows in the
                        // DoHunByo branch into the unit FormatDo expects.
                        FluctLatLabel.Text = latlonFlag ? FormatUtil.FormatDo(correctObj.Fluct.Lat / 3600) : Const.MaskedString;
                        FluctLonLabel.Text = latlonFlag ? FormatUtil.FormatDo(correctObj.Fluct.Lon / 3600) : Const.MaskedString;
                        CorrectPosDoHunByoPanel.Visible = false;
                        CorrectPosDoPanel.Visible = true;
                        CorrectPosHeiChokuPanel.Visible = false;
                        CorrectPosLatLabel.Text = FormatUtil.FormatDo(latlonFlag ? correctPos.Lat : reqPos.Lat);
                        CorrectPosLonLabel.Text = FormatUtil.FormatDo(latlonFlag ? correctPos.Lon : reqPos.Lon);
                        break;
                    case LatLonInputType.HeiChoku:
                        CorrectPosDoHunByoPanel.Visible = false;
                        CorrectPosDoPanel.Visible = false;
                        CorrectPosHeiChokuPanel.Visible = true;
                        // The X/Y output uses the zone number stored in Status.OutputKei, which
                        // may differ from the zone chosen for input in KeiCombo.
                        var kei = MainFormControl.Instance.Status.OutputKei;
                        var reqLat = latlonFlag ? correctPos.Lat : reqPos.Lat;
                        var reqLon = latlonFlag ? correctPos.Lon : reqPos.Lon;
                        // Latitude and longitude are multiplied by 3600, rounded to 5 decimals
                        // away from zero and divided back before conversion; for example
                        // 36.123456789 becomes 130044.4444404, then 130044.44444, then about
                        // 36.1234567889.
                        var reqLatLocal = Math.Round(reqLat * 3600, 5, MidpointRounding.AwayFromZero) / 3600;
                        var reqLonLocal = Math.Round(reqLon * 3600, 5, MidpointRounding.AwayFromZero) / 3600;
                        // xy is computed from the corrected position when latlonFlag is true and
                        // from the entered position otherwise, but it is used only in the
                        // latlonFlag case below.
                        var xy = CalcGeoCoord.LatLon2XY(reqLatLocal, reqLonLocal, kei, CalcGeoCoord.Sokuchikei.JGD);
                        // Without horizontal correction the label shows correctObj.HeiChokuPos,
                        // the stored X/Y of the entered point, instead of a value converted back
                        // from latitude and longitude.
                        CorrectPosXHeiChokuLabel.Text = FormatUtil.FormatCorrectPosXY(latlonFlag ? xy.X : correctObj.HeiChokuPos.X);
                        CorrectPosYHeiChokuLabel.Text = FormatUtil.FormatCorrectPosXY(latlonFlag ? xy.Y : correctObj.HeiChokuPos.Y);
                        CorrectPosKeiLabel.Text = kei.ToString();
                        FluctDoHunByoPanel.Visible = false;
                        FluctDoPanel.Visible = false;
                        FluctHeiChokuPanel.Visible = !isHFlag;
                        // The X/Y change is the difference between the converted output X/Y and
                        // the entered X/Y held in HeiChokuPos, not a conversion of Fluct.
                        FluctXHeiChokuLabel.Text = latlonFlag ? FormatUtil.FormatCorrectPosXY(xy.X - DataModel.Instance.CorrectPosObj.HeiChokuPos.X) : Const.MaskedString;
                        FluctYHeiChokuLabel.Text = latlonFlag ? FormatUtil.FormatCorrectPosXY(xy.Y - DataModel.Instance.CorrectPosObj.HeiChokuPos.Y) : Const.MaskedString;
                        break;
                }
                // The altitude change is masked whenever hFlag is false, whatever the output type.
                FluctHyokoLabel.Text = hFlag ? FormatUtil.FormatCorrectPosAlt(correctObj.Fluct.Alt) : Const.MaskedString;
                // If no altitude was entered, the corrected altitude label is masked even when
                // hFlag is true, because there is no base altitude to correct.
                if (MainFormControl.Instance.Status.IsInputAlt) {
                    CorrectPosAltLabel.Text = FormatUtil.FormatCorrectPosAlt(hFlag ? correctPos.Alt : reqPos.Alt);
                }
                else {
                    CorrectPosAltLabel.Text = Const.MaskedString;
                }
            }
            // Reached only when mesh points are loaded, because the empty-list case returned
            // earlier.
            updateToolBar();
        }

        /// <summary>
        /// 緯度経度（秒）、緯度経度（度）、平面直角座標から緯度経度標高を取得する
        /// </summary>
        /// <param name="position">補正位置(補正前)</param>
        /// <param name="alt">標高</param> 
        /// <param name="kei">座標系</param>
        /// <param name="x">XHeiChoku(X)</param>
        /// <param name="y">YHeiChoku(Y)</param>
        /// <returns>入力できたらtrue</returns>
        private bool getInputValue(out CoordAltValue position, out double? alt, out int kei, out double x, out double y) {
            // Every out parameter gets a default first so that early returns compile; kei stays -1
            // and x and y stay 0 unless the HeiChoku branch fills them.
            position = null;
            alt = null;
            kei = -1;
            x = 0;
            y = 0;
            // The branch taken must match the panel made visible by updateDashboard for the same
            // LatLonInputType, otherwise text boxes from a hidden panel would be read.
            LatLonInputType type = MainFormControl.Instance.Status.LatLonInputType;
            switch (type) {
                case LatLonInputType.DoHunByo:
                    try {
                        // double.Parse uses the current culture and throws on empty or non-numeric
                        // text; any of the six failing sends control to the catch below, which
                        // warns and returns false.
                        var latd = double.Parse(LatDoTextBox.Text);
                        var latHun = double.Parse(LatHunTextBox.Text);
                        var latByo = double.Parse(LatByoTextBox.Text);
                        var lond = double.Parse(LonDoTextBox.Text);
                        var lonHun = double.Parse(LonHunTextBox.Text);
                        var lonByo = double.Parse(LonByoTextBox.Text);
                        // X holds the longitude and Y the latitude, the same way updateDashboard
                        // reads DoHunByoX and DoHunByoY back.
                        position = new CoordAltValue() {
                            DoHunByoX = new DoHunByo() {
                                Do = lond,
                                Hun = lonHun,
                                Byo = lonByo,
                            },
                            DoHunByoY = new DoHunByo() {
                                Do = latd,
                                Hun = latHun,
                                Byo = latByo,
                            },
                        };
                    }
                    catch (Exception) {
                        // The user is told about the bad entry here, so a caller that gets false
                        // only needs to stop.
                        MessageBox.Show(this, "緯度・経度が正しく入力されていません。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    break;
                case LatLonInputType.Do:
                    try {
                        var lon = double.Parse(LonTextBox.Text);
                        var lat = double.Parse(LatTextBox.Text);
                        position = new CoordAltValue() {
                            Lon = lon,
                            Lat = lat,
                        };
                    }
                    catch (Exception) {
                        MessageBox.Show(this, "緯度・経度が正しく入力されていません。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    break;
                case LatLonInputType.HeiChoku:
                    // An unselected zone is rejected before parsing, since the XY2LatLon call
                    // needs a valid zone number.
                    if (KeiCombo.SelectedIndex == -1) {
                        MessageBox.Show(this, "座標系が選択されていません。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // KeiCombo items are assumed to list zones in order starting at 1, so
                    // SelectedIndex 0 gives zone 1 and index 8 gives zone 9.
                    kei = KeiCombo.SelectedIndex + 1;
                    try {
                        var inputX = double.Parse(XHeiChokuTextBox.Text);
                        var inputY = double.Parse(YHeiChokuTextBox.Text);
                        // X and Y are converted to latitude and longitude on the JGD datum, and
                        // the raw X and Y are also returned so the caller can keep them as
                        // entered.
                        var latlon = CalcGeoCoord.XY2LatLon(inputX, inputY, kei, CalcGeoCoord.Sokuchikei.JGD);
                        position = new CoordAltValue(latlon);
                        x = inputX;
                        y = inputY;
                    }
                    catch (Exception) {
                        // The same warning is shown whether the parse or the coordinate conversion
                        // fails.
                        MessageBox.Show(this, "緯度・経度が正しく入力されていません。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    break;
            }
            // Altitude is read only for the kinds that show the altitude panel; for PatchJGD alt
            // stays null.
            if (DataModel.Instance.InputFileInfo.InputParamKind == ParamKind.PatchJGDH
                || DataModel.Instance.InputFileInfo.InputParamKind == ParamKind.CoordAlt) {
                try {
                    alt = double.Parse(AltTextBox.Text);
                }
                catch (Exception) {
                    // A missing or invalid altitude is an error only for PatchJGDH; for CoordAlt
                    // the exception is swallowed, alt stays null and the method still returns
                    // true, so callers must accept a null altitude.
                    if (DataModel.Instance.InputFileInfo.InputParamKind == ParamKind.PatchJGDH) {
                        MessageBox.Show(this, "標高が正しく入力されていません。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            // Reaching here means the position, and for HeiChoku the zone and X/Y, parsed
            // successfully.
            return true;
        }

        /// <summary>
        /// ツールバーの表示状態を更新する
        /// </summary>
        private void updateToolBar() {
            // Each arrow power value is used directly as the combo index, so the combo items must
            // be listed in the same order as the power values.
            ToolVectorHyokoStripCombo.SelectedIndex = MainFormControl.Instance.Status.HyokoArrowPow;
            ToolVectorSuiheiStripCombo.SelectedIndex = MainFormControl.Instance.Status.SuiheiArrowPow;
            // The grid buttons copy the Visible flag of their overlays, so any code that toggles a
            // grid overlay must call this method to keep the buttons in step.
            ToolMesh2StripButton.Checked = OverlayModel.Instance.Get(OverlayKey.LatticeMesh2).Visible;
            ToolMeshStripButton.Checked = OverlayModel.Instance.Get(OverlayKey.LatticeMesh).Visible;
            ToolHalfStripButton.Checked = OverlayModel.Instance.Get(OverlayKey.LatticeHalf).Visible;
            ToolQuarterStripButton.Checked = OverlayModel.Instance.Get(OverlayKey.LatticeQuarter).Visible;
            // Only the standard and pale base maps have toolbar buttons; when Ort or Blank is
            // selected both buttons are left unchecked.
            ToolStdStripButton.Checked = (MainFormControl.Instance.Status.BasemapKind == MapKind.Std);
            ToolPaleStripButton.Checked = (MainFormControl.Instance.Status.BasemapKind == MapKind.Pale);
            // The header info button needs a loaded parameter file, judged by the mesh point list
            // not being empty.
            ToolHeaderStripButton.Enabled = DataModel.Instance.MeshPointList.Count > 0;
        }

        /// <summary>
        /// 凡例を更新する
        /// </summary>
        /// <param name="g"></param>
        private void updateLegend(Graphics g) {
            // The legend is hidden when no data is loaded or when the zoom level is below both the
            // parameter vector minimum and the corrected position minimum; reaching either one is
            // enough to show it.
            if (DataModel.Instance.MeshPointList.Count == 0
                || (MapControl.Instance.ZL < CoordAltCommon.Init.Default.MinParamVectorZL && MapControl.Instance.ZL < Init.Default.MinCorrectPosZL)) {
                LegendPanel.Visible = false;
                return;
            }
            else {
                LegendPanel.Visible = true;
            }
            // The whole picture is cleared to white before drawing so nothing from the previous
            // legend remains.
            g.Clear(Color.White);
            var suiheiLabel = SuiheiLegendLabel;
            var hyokoLabel = HyokoLegendLabel;
            var width = LegendPict.Width;
            var height = LegendPict.Height;
            // geox is the mid latitude of the visible map, for example North 36 and South 35 give
            // 35.5; it is handed to DrawLegend along with the zoom level and the current status.
            var geox = (MapControl.Instance.North + MapControl.Instance.South) / 2;
            var zl = MapControl.Instance.ZL;
            LegendControl.Instance.DrawLegend(g, suiheiLabel, hyokoLabel, width, height, geox, MainFormControl.Instance.Status, zl);
        }

        #endregion private

        #endregion メソッド

        #region イベントハンドラ

        #region メニュー

        #region メニュー - ファイル

        /// <summary>
        /// Menu item states are worked out each time the File menu opens rather than kept up to
        /// date as data changes.
        /// </summary>
        private void FileMenuItem_DropDownOpened(object sender, EventArgs e) {
            // Position file input is allowed only after a parameter file has produced mesh points.
            FileInputLonLatMenuItem.Enabled = DataModel.Instance.MeshPointList.Count > 0;
            FileInputLonLatDoMenuItem.Enabled = DataModel.Instance.MeshPointList.Count > 0;
            FileInputHeiChokuMenuItem.Enabled = DataModel.Instance.MeshPointList.Count > 0;
            // Output of the corrected result needs at least one correction object; a null list
            // disables the item as an empty one does.
            FileOutputCorrectPosMenuItem.Enabled = DataModel.Instance.CorrectObjList != null && DataModel.Instance.CorrectObjList.Count > 0;
            KmlClearMenuItem.Enabled = MapControl.Instance.HasKmlLayer();
        }

        /// <summary>
        /// Each KML output item is enabled only when its source exists: mesh points, correction
        /// objects, or drawings on the map.
        /// </summary>
        private void KmlOutputMenu_DropDownOpened(object sender, EventArgs e) {
            KmlOutputParamVectorMenuItem.Enabled = DataModel.Instance.MeshPointList.Count > 0;
            KmlOutputCorrectVectorListMenuItem.Enabled = DataModel.Instance.CorrectObjList != null && DataModel.Instance.CorrectObjList.Count > 0;
            KmlOutputSakuzuMenuItem.Enabled = MapControl.Instance.HasSakuzu();
        }

        /// <summary>
        /// ファイル-入力-パラメーターファイル
        /// </summary> 
        private void FileInputParamMenuItem_Click(object sender, EventArgs e) {
            // After loading, both the dashboard and the toolbar are refreshed; updateToolBar is
            // called explicitly because updateDashboard skips it when the mesh list is empty.
            MainFormControl.Instance.InputParam(this, ParamKind.CoordAlt);
            updateDashboard();
            updateToolBar();
        }

        /// <summary>
        /// ファイル-入力-パラメーターファイル（公共測量成果第3版）
        /// </summary>
        private void FileInputPatchJgdMenuItem_Click(object sender, EventArgs e) {
            // Same flow as the CoordAlt input, with PatchJGD chosen as the parameter kind.
            MainFormControl.Instance.InputParam(this, ParamKind.PatchJGD);
            updateDashboard();
            updateToolBar();
        }

        /// <summary>
        /// ファイル-入力-パラメーターファイル（公共測量標高成果第2版）
        /// </summary>
        private void FileInputPatchJgdHyokoMenuItem_Click(object sender, EventArgs e) {
            // Same flow with PatchJGDH, which makes the dashboard show the altitude panels and
            // hide the horizontal change panels.
            MainFormControl.Instance.InputParam(this, ParamKind.PatchJGDH);
            updateDashboard();
            updateToolBar();
        }

        /// <summary>
        /// ファイル-入力-補正したい位置ファイル-経度緯度（度分秒）・標高
        /// </summary>
        private void FileInputLonLatMenuItem_Click(object sender, EventArgs e) {
            // The position file handlers refresh only the dashboard; the toolbar is refreshed at
            // the end of updateDashboard when mesh points exist.
            MainFormControl.Instance.InputCorrectPos(this, LatLonPosType.DoHunByo);
            updateDashboard();
        }

        /// <summary>
        /// ファイル-入力-補正したい位置ファイル-経度緯度（度）・標高
        /// </summary>
        private void FileInputLonLatDoMenuItem_Click(object sender, EventArgs e) {
            MainFormControl.Instance.InputCorrectPos(this, LatLonPosType.Do);
            updateDashboard();
        }

        /// <summary>
        /// ファイル-入力-補正したい位置ファイル-平面直角座標X,Y・標高
        /// </summary>
        private void FileInputHeiChokuMenuItem_Click(object sender, EventArgs e) {
            MainFormControl.Instance.InputCorrectPos(this, LatLonPosType.HeiChoku);
            updateDashboard();
        }

        /// <summary>
        /// ファイル-補正結果ファイル出力
        /// </summary>
        private void FileOutputCorrectPosMenuItem_Click(object sender, EventArgs e) {
            // The whole output, including any dialog, is handled by the controller; nothing on the
            // form changes afterwards.
            MainFormControl.Instance.OutputCorrectPos(this);
        }

        /// <summary>
        /// ファイル-KMLファイル入力
        /// </summary>
        private void KmlInputMenuItem_Click(object sender, EventArgs e) {
            // The KML opacity is stored as a percentage and passed as a fraction, so a stored 70
            // becomes 0.7.
            InputKmlControl.Instance.InputKml(this, MapControl.Instance, (double)MainFormControl.Instance.Status.OpacityDict[OverlayKind.Kml] / 100);
        }

        /// <summary>
        /// ファイル-KMLファイルクリア
        /// </summary>
        private void KmlClearMenuItem_Click(object sender, EventArgs e) {
            // Nothing on the dashboard is refreshed; the File menu's clear item reads HasKmlLayer
            // again the next time the menu opens.
            InputKmlControl.Instance.UnloadKml(this, MapControl.Instance);
        }

        /// <summary>
        /// KML出力-パラメーターベクトル
        /// </summary>
        private void KmlOutputParamVectorMenuItem_Click(object sender, EventArgs e) {
            // The export reads the model and status it is given, so it reflects the current
            // display settings.
            OutputKmlControl.Instance.OutputParamVector(this, DataModel.Instance, MainFormControl.Instance.Status);
        }

        /// <summary>
        /// KML出力-補正位置ベクトル
        /// </summary>
        private void KmlOutputCorrectVectorListMenuItem_Click(object sender, EventArgs e) {
            OutputKmlControl.Instance.OutputCorrectVectorList(this, DataModel.Instance, MainFormControl.Instance.Status);
        }

        /// <summary> 
        /// KML出力-作図
        /// </summary>
        private void KmlOutputSakuzuMenuItem_Click(object sender, EventArgs e) {
            // Only the map is passed, since the drawings are held by MapControl.
            OutputKmlControl.Instance.OutputSakuzu(this, MapControl.Instance);
        }

        #endregion メニュー - ファイル

        #region メニュー - レイヤ

        /// <summary>
        /// レイヤ
        /// </summary>
        private void LayerMenuItem_DropDownOpened(object sender, EventArgs e) {
            // パラメータベクトル(水平)
            LayerParamVectorSuiheiMenuItem.Checked = OverlayModel.Instance.Get(OverlayKey.ParamVectorSuihei).Visible;
            // パラメータベクトル(標高)
            LayerParamVectorHyokoMenuItem.Checked = OverlayModel.Instance.Get(OverlayKey.ParamVectorHyoko).Visible;
            // 補正位置(水平)
            LayerParamCorrectSuiheiMenuItem.Checked = OverlayModel.Instance.Get(OverlayKey.CorrectPosListSuihei).Visible;
            // 補正位置(標高)
            LayerParamCorrectHyokoMenuItem.Checked = OverlayModel.Instance.Get(OverlayKey.CorrectPosListHyoko).Visible;
            // 入力KML
            LayerKmlMenuItem.Checked = MapControl.Instance.IsKmlLayerOn();
        }

        /// <summary>
        /// Each layer toggle flips the overlay's Visible flag and redraws the overlays; the menu
        /// check mark is refreshed from that flag the next time the menu opens.
        /// </summary>
        private void LayerParamVectorSuiheiMenuItem_Click(object sender, EventArgs e) {
            OverlayBase layer = OverlayModel.Instance.Get(OverlayKey.ParamVectorSuihei);
            layer.Visible = !layer.Visible;
            MapControl.Instance.DrawOverlay();
        }

        private void LayerParamVectorHyokoMenuItem_Click(object sender, EventArgs e) {
            OverlayBase layer = OverlayModel.Instance.Get(OverlayKey.ParamVectorHyoko);
            layer.Visible = !layer.Visible;
            MapControl.Instance.DrawOverlay();
        }

        private void LayerParamCorrectSuiheiMenuItem_Click(object sender, EventArgs e) {
            OverlayBase layer = OverlayModel.Instance.Get(OverlayKey.CorrectPosListSuihei);
            layer.Visible = !layer.Visible;
            MapControl.Instance.DrawOverlay();
        }

        private void LayerParamCorrectHyokoMenuItem_Click(object sender, EventArgs e) {
            OverlayBase layer = OverlayModel.Instance.Get(OverlayKey.CorrectPosListHyoko);
            layer.Visible = !layer.Visible;
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// The KML item instead flips its own check mark and passes the new state to ShowKmlLayer;
        /// LayerMenuItem_DropDownOpened later resets the mark from IsKmlLayerOn.
        /// </summary>
        private void LayerKmlMenuItem_Click(object sender, EventArgs e) {
            LayerKmlMenuItem.Checked = !LayerKmlMenuItem.Checked;
            MapControl.Instance.ShowKmlLayer(LayerKmlMenuItem.Checked);
        }

        #endregion メニュー - レイヤ

        #region メニュー - 表示

        /// <summary>
        /// 表示
        /// </summary>
        private void ViewMenuItem_DropDownOpened(object sender, EventArgs e) {
            // The item texts are rebuilt on every open so they always show the current powers and
            // opacity.
            ViewSuiheiMenuItem.Text = "水平方向の倍率: " + MainFormControl.Instance.Status.SuiheiArrowPow;
            ViewHyokoMenuItem.Text = "標高方向の倍率: " + MainFormControl.Instance.Status.HyokoArrowPow;
            // Header info needs a loaded parameter file, the same rule the toolbar uses.
            ViewParamHeaderMenuItem.Enabled = DataModel.Instance.MeshPointList.Count > 0;
            // KMLの透過率
            ViewOpacityKmlMenuItem.Text = "KMLの透過率: " + MainFormControl.Instance.Status.OpacityDict[OverlayKind.Kml].ToString() + "%";
        }

        /// <summary>
        /// 表示-基図
        /// </summary> 
        private void ViewBaseMapMenuItem_DropDownOpened(object sender, EventArgs e) {
            // Exactly one base map item ends up checked, the one equal to Status.BasemapKind.
            var status = MainFormControl.Instance.Status;
            ViewStdMapMenuItem.Checked = status.BasemapKind == MapKind.Std;
            ViewPaleMapMenuItem.Checked = MapKind.Pale == status.BasemapKind;
            ViewOrtMapMenuItem.Checked = MapKind.Ort == status.BasemapKind;
            ViewBlankMapMenuItem.Checked = MapKind.Blank == status.BasemapKind;
        }

        /// <summary>
        /// 表示-グリッド
        /// </summary>
        private void ViewLatticeMenuItem_DropDownOpened(object sender, EventArgs e) {
            // The grid check marks are read from the same overlay flags that updateToolBar copies
            // to the toolbar buttons.
            ViewMesh2MenuItem.Checked = OverlayModel.Instance.Get(OverlayKey.LatticeMesh2).Visible;
            ViewMeshMenuItem.Checked = OverlayModel.Instance.Get(OverlayKey.LatticeMesh).Visible;
            ViewHalfMenuItem.Checked = OverlayModel.Instance.Get(OverlayKey.LatticeHalf).Visible;
            ViewQuarterMenuItem.Checked = OverlayModel.Instance.Get(OverlayKey.LatticeQuarter).Visible;
        }

        /// <summary>
        /// 表示-グリッド-２次メッシュ
        /// </summary>
        private void ViewMesh2MenuItem_Click(object sender, EventArgs e) {
            // After the controller changes the grid overlay, updateToolBar copies its Visible flag
            // to the matching toolbar button.
            MainFormControl.Instance.ShowMeshOverlay(OverlayKey.LatticeMesh2);
            updateToolBar();
        }

        /// <summary>
        /// 表示-グリッド-１次メッシュ
        /// </summary>
        private void ViewMeshMenuItem_Click(object sender, EventArgs e) {
            MainFormControl.Instance.ShowMeshOverlay(OverlayKey.LatticeMesh);
            updateToolBar();
        }

        /// <summary>
        /// 表示-グリッド-1/2地域メッシュ
        /// </summary> 
        private void ViewHalfMenuItem_Click(object sender, EventArgs e) {
            MainFormControl.Instance.ShowMeshOverlay(OverlayKey.LatticeHalf);
            updateToolBar();
        }

        /// <summary>
        /// 表示-グリッド-1/4地域メッシュ
        /// </summary>
        private void ViewQuarterMenuItem_Click(object sender, EventArgs e) {
            MainFormControl.Instance.ShowMeshOverlay(OverlayKey.LatticeQuarter);
            updateToolBar();
        }

        /// <summary>
        /// 表示-基図-標準地図
        /// </summary>
        private void ViewStdMapMenuItem_Click(object sender, EventArgs e) {
            // Base map changes also refresh the toolbar so the standard and pale buttons match the
            // selection.
            MainFormControl.Instance.SelectBaseMap(MapKind.Std);
            updateToolBar();
        }

        /// <summary>
        /// 表示-基図-淡色地図
        /// </summary>
        private void ViewPaleMapMenuItem_Click(object sender, EventArgs e) {
            MainFormControl.Instance.SelectBaseMap(MapKind.Pale);
            updateToolBar();
        }

        /// <summary>
        /// 表示-基図-写真
        /// </summary>
        private void ViewOrtMapMenuItem_Click(object sender, EventArgs e) {
            // Ort has no toolbar button, so after this the standard and pale buttons are both
            // unchecked.
            MainFormControl.Instance.SelectBaseMap(MapKind.Ort);
            updateToolBar();
        }

        /// <summary>
        /// 表示-基図-背景地図
        /// </summary>
        private void ViewBlankMapMenuItem_Click(object sender, EventArgs e) {
            MainFormControl.Instance.SelectBaseMap(MapKind.Blank);
            updateToolBar();
        }

        /// <summary>
        /// ファイル情報
        /// </summary>
        private void ViewParamHeaderMenuItem_Click(object sender, EventArgs e) {
            // The item is enabled only when mesh points exist, so the controller is reached only
            // after a parameter file is loaded.
            MainFormControl.Instance.ParamFileHeaderInfo(this);
        }

        #endregion メニュー - 表示

        #region メニュー - ヘルプ

        private void HelpVersionMenuItem_Click(object sender, EventArgs e) {
            // The using block disposes the version dialog once ShowDialog returns.
            using (VersionForm form = new VersionForm()) {
                form.ShowDialog(this);
            }
        }

        #endregion メニュー - ヘルプ

        #endregion メニュー

        #region ダッシュボード

        /// <summary>
        /// ファイル名テキストボックスクリック時
        /// </summary> 
        private void inputParamMouseDown(object sender, MouseEventArgs e) {
            // Unlike the File menu items, no parameter kind is passed here; the kind is left to
            // that InputParam overload.
            MainFormControl.Instance.InputParam(this);
            updateDashboard();
            updateToolBar();
        }

        /// <summary>
        /// ファイル名...ボタン クリック
        /// </summary>
        private void InputParamButton_Click(object sender, EventArgs e) {
            // Same flow as a click on the file name box.
            MainFormControl.Instance.InputParam(this);
            updateDashboard();
            updateToolBar();
        }

        /// <summary>
        /// クリアボタン クリック
        /// </summary> 
        private void ClearParamButton_Click(object sender, EventArgs e) {
            // Clearing also leaves the map click input mode, and the toolbar is refreshed before
            // the dashboard because updateDashboard returns early once the mesh list is empty.
            MainFormControl.Instance.ClearParam(this);
            clearMapClickInputMode();
            updateToolBar();
            updateDashboard();
        }

        /// <summary>
        /// ファイル名テキストボックスクリック時
        /// </summary> 
        private void inputPosFileMouseDown(object sender, MouseEventArgs e) {
            // No input type is passed here, unlike the three File menu items, and only the
            // dashboard is refreshed, which also updates the toolbar when mesh points exist.
            MainFormControl.Instance.InputCorrectPos(this);
            updateDashboard();
        }
        #endregion ダッシュボード

        #endregion イベントハンドラ
    }
}
