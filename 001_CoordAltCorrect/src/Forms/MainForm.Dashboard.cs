/*
 * Handles the dashboard events of the main form: button, radio, toolbar and legend handlers hand
 * the work to the MainFormControl singleton and then refresh the panel through updateDashboard.
 * Shared state lives in DataModel.Instance and MainFormControl.Instance.Status. Handlers that
 * change the input values or the coordinate system set DataModel.Instance.CorrectPosObj to null,
 * which discards the previous correction result, and most of them then redraw the map overlay
 * through MapControl.Instance. Map-click input is a toggle: turning it on forces
 * degree-minute-second input, and autoInputLatLonAlt fills the fields from a clicked point and
 * turns the mode off again.
 */
using System;
using System.Collections.Generic;
using CoordAltCorrect.Controls;
using CoordAltCorrect.Models;
using System.Drawing;

namespace CoordAltCorrect.Forms
{
    /// <summary>メインフォーム</summary>
    public partial class MainForm : System.Windows.Forms.Form
	{
		// ===============================================================
		// イベントメソッド（ボタン）
		// ===============================================================
	    /// <summary>[補正位置出力]クリック時処理</summary>
	    private void CorrectPosOutputButton_Click(object sender, EventArgs e)
		{
	        MainFormControl.Instance.OutputCorrectPos(this);
	    }

	    /// <summary>[補正]クリック時処理</summary>
	    private void FluctButton_Click(object sender, EventArgs e)
		{
            // 入力値取得
            if (!getInputValue(out var latLonValue, out var alt, out var keiNo, out var x, out var y))
            {
                // When getInputValue reports a failure, nothing is corrected and the dashboard is
                // not refreshed.
                return;
            }

	        // Passes the parsed input with the current mesh point list; updateDashboard then shows
	        // the new result.
	        MainFormControl.Instance.CorrectPosition(this, latLonValue, alt,
                x, y, keiNo, DataModel.Instance.MeshPointList);
            updateDashboard();

		}

	    /// <summary>座標ファイル[...]クリック時処理</summary>
	    private void InputLonLatButton_Click(object sender, EventArgs e)
		{
	        // The dashboard is refreshed after loading because the loaded positions change what it
	        // shows.
	        MainFormControl.Instance.InputCorrectPos(this);
	        updateDashboard();
	    }

	    /// <summary>[クリア]クリック時処理</summary>
	    private void ClearLonLatButton_Click(object sender, EventArgs e)
		{
	        MainFormControl.Instance.ClearCorrectPos();
	        updateDashboard();
	    }

	    /// <summary>地図クリック入力ボタンクリック時処理</summary>
	    private void MapClickInputButton_Click(object sender, EventArgs e)
		{
	        // ON時
	        if (!MainFormControl.Instance.Status.IsMapClickInputMode)
	        {
	            // Degree-minute-second input is forced because autoInputLatLonAlt writes clicked
	            // points into the degree, minute and second text boxes.
	            LatLonDoHunByoRadio.PerformClick();

	            //マップのクリック入力を設定する
	            MainFormControl.Instance.Status.IsMapClickInputMode = true;
	            // The salmon colour marks the mode as on; clearMapClickInputMode sets the colour
	            // back to white.
	            MapClickInputButton.BackColor = Color.Salmon;
	            MapClickInputDetailLabel.Visible = true;
	            // The drawing control stays hidden while click input is on; the return skips the
	            // OFF branch below.
	            MapControl.Instance.ShowSakuzuControl(false);
	            return;
	        }

	        // OFF時
	        clearMapClickInputMode();
	    }

	    /// <summary>
	    /// Turns map-click mode off and undoes each visual change of the ON branch. It can be
	    /// called when the mode is already off, so the radio handlers and autoInputLatLonAlt call
	    /// it without checking.
	    /// </summary>
	    private void clearMapClickInputMode()
	    {
	        MainFormControl.Instance.Status.IsMapClickInputMode = false;
	        MapClickInputButton.BackColor = Color.White;
	        MapClickInputDetailLabel.Visible = false;
	        MapControl.Instance.ShowSakuzuControl(true);
	    }

	    /// <summary>地図クリック位置から位置入力</summary>
	    public void autoInputLatLonAlt(double lat, double lon)
	    {
	        // 地図を使えないようにしておく
	        Enabled = false;
	        // The altitude box is cleared first, so a failed height lookup leaves it empty instead
	        // of showing the previous point's height.
	        Cursor = System.Windows.Forms.Cursors.WaitCursor;
	        AltTextBox.Text = "";

	        // コントロールを無効化
	        foreach (var c in Controls)
	        {
	            ((System.Windows.Forms.Control)c).Enabled = false;
	        }

	        // 格納
	        var latLonAlt = CoordAltCommon.Utility.CreateLatLonDoHunByoAltStrings(lat, lon);
	        // Item1 to Item3 are the latitude degrees, minutes and seconds; Item4 to Item6 are the
	        // same parts of the longitude.
	        LatDoTextBox.Text = latLonAlt.Item1;
	        LatHunTextBox.Text = latLonAlt.Item2;
	        LatByoTextBox.Text = latLonAlt.Item3;
	        LonDoTextBox.Text = latLonAlt.Item4;
	        LonHunTextBox.Text = latLonAlt.Item5;
	        LonByoTextBox.Text = latLonAlt.Item6;

	        // 高さ取得
	        if (DataModel.Instance.InputFileInfo.InputParamKind !=
	            CoordAltCommon.ParamKind.PatchJGD)
	        {
	            // Calls the page script getAlt in MapBrowser for the clicked point's height; for
	            // the PatchJGD parameter kind no height is fetched and the box stays empty.
	            object retVal = MapBrowser.Document.InvokeScript("getAlt", new object[] { lat, lon });
	            // Only a non-null result that parses as a double is written; any other result
	            // leaves the box empty.
	            if (retVal != null && double.TryParse(retVal.ToString(), out var alt))
	            {
	                AltTextBox.Text = alt.ToString();
	            }
	        }

	        // Only the form's direct child controls were disabled above, so only those are enabled
	        // here.
	        foreach (var c in Controls)
	        {
	            ((System.Windows.Forms.Control)c).Enabled = true;
	        }

	        // The mode ends after one filled point, and the new input makes the old correction
	        // result stale.
	        clearMapClickInputMode();
	        DataModel.Instance.CorrectPosObj = null;
	        updateDashboard();
	        // The form is enabled again and the cursor restored only after every field has been
	        // filled.
	        Enabled = true;
	        Cursor = System.Windows.Forms.Cursors.Default;
	    }

		// ===============================================================
		// イベントメソッド（ラジオボタン）
		// ===============================================================
	    /// <summary>座標系選択変更時処理</summary>
	    private void KeiCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
	        // A new coordinate system makes the held correction result invalid, so it is dropped
	        // before the dashboard and the overlay are redrawn.
	        DataModel.Instance.CorrectPosObj = null;
	        updateDashboard();
	        MapControl.Instance.DrawOverlay();
	    }

	    /// <summary>緯度経度[度分秒]チェック時処理</summary>
	    private void LatLonDoHunByoRadio_CheckedChanged(object sender, EventArgs e)
		{
	        // CheckedChanged fires for the radio being unchecked as well as the one being checked;
	        // acting only on the checked one runs the switch once.
	        if (((System.Windows.Forms.RadioButton)sender).Checked)
	        {
	            MainFormControl.Instance.CheckedChanged(LatLonInputType.DoHunByo);
	            updateDashboard();
	        }
	    }

	    /// <summary>緯度経度[度]チェック時処理</summary>
	    private void LatLonDoRadio_CheckedChanged(object sender, EventArgs e)
		{
	        if (((System.Windows.Forms.RadioButton)sender).Checked)
	        {
	            MainFormControl.Instance.CheckedChanged(LatLonInputType.Do);
	            // This input type cannot be filled from a map click, so click mode is ended.
	            clearMapClickInputMode();
	            updateDashboard();
	        }
	    }

	    /// <summary>緯度経度[平面直角座標]チェック時処理</summary>
	    private void LatLonHeiChokuRadio_CheckedChanged(object sender, EventArgs e)
		{
	        if (((System.Windows.Forms.RadioButton)sender).Checked)
	        {
	            MainFormControl.Instance.CheckedChanged(LatLonInputType.HeiChoku);
	            clearMapClickInputMode();
	            updateDashboard();
	        }
	    }

	    /// <summary>緯度経度ラジオボタンクリック時処理</summary>
	    private void latLonRadio_Click(object sender, EventArgs e)
		{
	        var clickedRadio = (System.Windows.Forms.RadioButton)sender;
	        var latLonRadios = new List<System.Windows.Forms.RadioButton>() { LatLonDoHunByoRadio, LatLonDoRadio, LatLonHeiChokuRadio };
	        // Nothing happens when the clicked radio is already checked, so the result and the
	        // overlay are kept.
	        if (!clickedRadio.Checked)
	        {
	            DataModel.Instance.CorrectPosObj = null;
	            foreach (var r in latLonRadios)
	            {
	                // Checks only the clicked radio and unchecks the other two, which raises the
	                // matching CheckedChanged handler.
	                r.Checked = clickedRadio.Equals(r);
	            }
	            MapControl.Instance.DrawOverlay();
	        }
	    }

	    /// <summary>対象値入力欄変更時処理</summary>
	    private void inputPanelTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	    {
	        // Every keystroke in the input fields drops the correction result, so a result is
	        // never shown for values that were edited after it.
	        DataModel.Instance.CorrectPosObj = null;
	        updateDashboard();
	        MapControl.Instance.DrawOverlay();
        }

		// ===============================================================
		// イベントメソッド（凡例）
		// ===============================================================
	    /// <summary>凡例描画</summary>
	    private void LegendPict_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
	        // Uses the Paint event's Graphics; UpdateLegend is the path for redrawing outside of
	        // Paint.
	        updateLegend(e.Graphics);
	    }

	    /// <summary>[クリップボードにコピー]クリック時処理</summary>
	    private void CopyOutputValueButton_Click(object sender, EventArgs e)
		{
	        MainFormControl.Instance.CopyOutputValueToClipboard(this);
	    }

		// ===============================================================
		// イベントメソッド（ツールバー）
		// ===============================================================
	    /// <summary>ベクトル表示チェック時処理</summary>
	    private void ToolVectorMagStripButton_Click(object sender, EventArgs e)
		{
	        // The four magnification controls are shown only while vector display is checked.
	        ToolVectorHyokoStripLabel.Visible =
	            ToolVectorMagStripButton.Checked;
	        ToolVectorHyokoStripCombo.Visible =
	            ToolVectorMagStripButton.Checked;
	        ToolVectorSuiheiStripLabel.Visible =
	            ToolVectorMagStripButton.Checked;
	        ToolVectorSuiheiStripCombo.Visible =
	            ToolVectorMagStripButton.Checked;
	    }

	    /// <summary>ベクトル表示ベクトル倍率変更時処理</summary>
	    private void ToolVectorSuiheiStripCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
	        // true selects the horizontal magnification and false the height one; the legend is
	        // redrawn because its scale depends on them.
	        MainFormControl.Instance.ChangePower(true,ToolVectorSuiheiStripCombo.SelectedIndex);
		    UpdateLegend();
	    }

	    /// <summary>ベクトル表示ベクトル倍率変更時処理</summary>
	    private void ToolVectorHyokoStripCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
	        MainFormControl.Instance.ChangePower(false, ToolVectorHyokoStripCombo.SelectedIndex);
		    UpdateLegend();
	    }

		// ===============================================================
		// 外部呼出しメソッド
		// ===============================================================
	    /// <summary>緯度経度パネル更新</summary>
	    public void UpdateLatLonPanel(double lat, double lon)
		{
	        // Item1 is the mesh code, Item2 the latitude text and Item3 the longitude text.
	        var latLon = CoordAltCommon.Utility.CreateLatLonPanelString(lat, lon);
	        MeshCodeLabel.Text = latLon.Item1;
	        LatLabel.Text = latLon.Item2;
	        LonLabel.Text = latLon.Item3;
	    }

	    /// <summary>凡例更新</summary>
	    public void UpdateLegend()
		{
	        // The Graphics from CreateGraphics is disposed by the using block; what it draws is
	        // not kept, and the next Paint redraws through LegendPict_Paint.
	        using (var g = LegendPict.CreateGraphics())
	        {
	            updateLegend(g);
	        }
		}
	    
	    /// <summary>色配置設定ダイアログを表示する</summary>
	    private void VectorColorMenuItem_Click(object sender, EventArgs e)
	    {
	        using (var form = new VectorColorConfigForm())
	        {
	            // The overlay is redrawn only when the dialog returns OK.
	            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
	            {
	                // 地図の再描画
	                MapControl.Instance.DrawOverlay();
	            }
	        }
	    }

        // フォーカスが有効になるのはフォーム上にポインタがないとき
	    private void DashboardControl_MouseEnter(object sender, EventArgs e)
	    {
	        DashboardPanel.Focus();
        }

        // フォーム上ではじめてポインタが動いたとき
	    private void DashboardControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
	    {
	        DashboardPanel.Focus();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, which is the Dispose() path and
            // not the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
