/*
 * Links the main form's menu actions to the shared models: DataModel.Instance holds the loaded
 * parameter header, the mesh point list, the point list and file info, and Status holds view
 * settings. The constructor restores Status from User.Default, and MainFormClosed writes it back.
 * Loading a parameter file replaces the mesh points and clears any loaded points, because each
 * point's Fluct is interpolated from the current mesh. Loading a point file therefore depends on a
 * parameter file loaded earlier. Most actions end with MapControl.Instance.DrawOverlay so that the
 * map shows the changed models. Load and save errors are reported in message boxes rather than
 * thrown to the form.
 */
using CoordAltCommon;
using CoordAltCommon.Controls;
using CoordAltCommon.Forms;
using CoordAltCommon.Models;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using CoordAltCommon.Models.Overlay;
using CoordAltCommon.Utils;
using CoordAltCorrect.Controls.CorrectPos;
using CoordAltCorrect.Models.Object;
using MeshCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CoordAltCorrect.Controls
{
    /// <summary>
    /// メインフォームを制御します。
    /// </summary>
    public class MainFormControl
    {
        /// <summary>
        /// インスタンス
        /// </summary>
        private static MainFormControl instance;

        /// <summary>
        /// プライベートコンストラクタ
        /// </summary>
        private MainFormControl()
        {
            // Status is rebuilt from the saved user settings each time the program runs; the
            // stored ints are cast back to their enums.
            this.Status = new CoordAltCorrect.Models.Status();

            this.Status.BasemapKind = (MapKind)User.Default.BasemapKind;
            this.Status.LastInputParamKind = (ParamKind)User.Default.LastInputParamKind;
            this.Status.LastInputLatLonFileKind = (LatLonFileType)User.Default.LastInputPosKind;
            // The constructor runs only once per instance, so Add cannot meet a duplicate key, and
            // MainFormClosed can rely on the Kml entry being present.
            this.Status.OpacityDict.Add(OverlayKind.Kml, User.Default.OpacityKmlOverlay);
        }

        /// <summary>
        /// インスタンスを取得します。
        /// </summary>
        /// <returns></returns>
        public static MainFormControl GetInstance()
        {
            // Lazily creates the single shared instance, so the settings above are loaded on first
            // access.
            if (instance == null)
            {
                instance = new MainFormControl();
            }
            return instance;
        }

        /// <summary>
        /// インスタンス
        /// </summary>
        public static MainFormControl Instance
        {
            get
            {
                return GetInstance();
            }
        }

        /// <summary>
        /// 状態
        /// </summary>
        public Models.Status Status { get; set; }

        public void MainFormClosed()
        {
            // Writes the current choices back to the settings that the constructor reads, then
            // Save persists them for the next run.
            User.Default.BasemapKind = (int)(this.Status.BasemapKind);
            User.Default.ShowLatticeMesh2Overlay = OverlayModel.Instance.Get(OverlayKey.LatticeMesh2).Visible;
            User.Default.ShowLatticeMeshOverlay = OverlayModel.Instance.Get(OverlayKey.LatticeMesh).Visible;
            User.Default.ShowLatticeHalfOverlay = OverlayModel.Instance.Get(OverlayKey.LatticeHalf).Visible;
            User.Default.ShowLatticeQuarterOverlay = OverlayModel.Instance.Get(OverlayKey.LatticeQuarter).Visible;
            User.Default.LastInputParamKind = (int)this.Status.LastInputParamKind;
            User.Default.LastInputPosKind = (int)this.Status.LastInputLatLonFileKind;
            User.Default.OpacityKmlOverlay = this.Status.OpacityDict[OverlayKind.Kml];
            User.Default.Save();
        }

        /// <summary>
        /// パラメータファイルを入力します。
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="paramKind"></param>
        public void InputParam(Form owner, ParamKind paramKind)
        {
            OpenFileDialog ofd = null;
            // Picks the open dialog that matches the requested parameter kind.
            switch (paramKind)
            {
                case ParamKind.CoordAlt:
                    ofd = DialogUtil.CreateOpenParamFileDialog();
                    break;
                case ParamKind.PatchJGD:
                    ofd = DialogUtil.CreateOpenPatchJgdFileDialog();
                    break;
                case ParamKind.PatchJGDH:
                    ofd = DialogUtil.CreateOpenPatchJgdHFileDialog();
                    break;
            }
            // Cancelling leaves all data unchanged and skips the redraw.
            if (ofd.ShowDialog(owner) != DialogResult.OK) return;
            inputParamFile(owner, ofd.FileName, paramKind);
            // The redraw also runs after a failed load, because inputParamFile reports errors
            // itself and does not rethrow them.
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// 補正対象座標ファイル入力を入力します。
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="fileType"></param>
        public void InputCorrectPos(Form owner, LatLonPosType fileType)
        {
            string title = "";
            // The title text follows the point file layout; any other value leaves it empty.
            switch (fileType)
            {
                case LatLonPosType.DoHunByo: title = "度分秒"; break;
                case LatLonPosType.Do: title = "度"; break;
                case LatLonPosType.HeiChoku: title = "平面直角"; break;
            }
            var ofd = DialogUtil.CreateOpenCorrectPosFileDialog(title);
            if (ofd.ShowDialog(owner) != DialogResult.OK) return;
            inputCorrectPos(owner, ofd.FileName, fileType);
        }

        /// <summary>
        /// 補正済み座標CSVファイル出力をします。
        /// </summary>
        /// <param name="owner"></param>
        public void OutputCorrectPos(Form owner)
        {
            SaveFileDialog sfd = DialogUtil.CreateSaveCorrectOutFileDialog();
            if (sfd.ShowDialog(owner) != DialogResult.OK) return;

            // Errors from the writer are shown to the user instead of being thrown.
            try
            {
                CorrectPosControl.Instance.OutputCorrectPosObj(sfd.FileName, Models.DataModel.Instance.CorrectObjList, Models.DataModel.Instance.InputFileInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, "補正座標のファイル出力に失敗しました。\n" + ex.Message, CoordAltCommon.MessageBoxTitle.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 格子網の表示・非表示を切り替えます。
        /// </summary>
        /// <param name="overlayKey"></param>
        public void ShowMeshOverlay(string overlayKey)
        {
            OverlayBase overlay = OverlayModel.Instance.Get(overlayKey);
            // Flips the stored visibility of the overlay; MainFormClosed persists it for the
            // lattice overlays.
            overlay.Visible = !overlay.Visible;
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// 背景地図を切り替えます。
        /// </summary>
        /// <param name="mapKind"></param>
        public void SelectBaseMap(MapKind mapKind)
        {
            // The map is redrawn first, and the choice is then recorded so that it is saved when
            // the form closes.
            MapControl.Instance.DrawBaseLayer(mapKind);
            this.Status.BasemapKind = mapKind;
        }

        /// <summary>
        /// 主方向の長さ強調倍率を変更します。
        /// </summary>
        /// <param name="isSuihei"></param>
        /// <param name="pow"></param>
        public void ChangePower(bool isSuihei, int pow)
        {
            // isSuihei selects which of the two multipliers is changed; the other multiplier keeps
            // its value.
            if (isSuihei) this.Status.SuiheiArrowPow = pow;
            else this.Status.HyokoArrowPow = pow;
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// パラメータファイルヘッダ情報を表示します。
        /// </summary>
        /// <param name="owner"></param>
        public void ParamFileHeaderInfo(Form owner)
        {
            // The dialog is modal, and using disposes it after it closes.
            using (HeaderForm form = new HeaderForm(Models.DataModel.Instance.ParamHeader, Models.DataModel.Instance.InputFileInfo.InputParamKind, true))
            {
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// パラメータファイルを入力します。
        /// </summary>
        /// <param name="owner"></param>
        public void InputParam(Form owner)
        {
            OpenFileDialog ofd = DialogUtil.CreateOpenParamPatchJgdFileDialog();
            // FilterIndex is 1-based; the filter for the last used kind is preselected.
            switch (this.Status.LastInputParamKind)
            {
                case ParamKind.CoordAlt: ofd.FilterIndex = 1; break;
                case ParamKind.PatchJGD: ofd.FilterIndex = 2; break;
                case ParamKind.PatchJGDH: ofd.FilterIndex = 3; break;
            }
            if (ofd.ShowDialog() != DialogResult.OK) return;
            ParamKind kind = ParamKind.CoordAlt;
            // Maps the filter the user ended on back to a kind and remembers it. This is recorded
            // before loading, so a failed load still updates the remembered choice.
            switch(ofd.FilterIndex)
            {
                case 1:
                    kind = ParamKind.CoordAlt;
                    this.Status.LastInputParamKind = ParamKind.CoordAlt;
                    break;
                case 2: 
                    kind = ParamKind.PatchJGD;
                    this.Status.LastInputParamKind = ParamKind.PatchJGD;
                    break;
                case 3:
                    kind = ParamKind.PatchJGDH;
                    this.Status.LastInputParamKind = ParamKind.PatchJGDH;
                    break;
            }
            inputParamFile(owner, ofd.FileName, kind);
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// パラメータ(入力した座標・標高データファイルも含む)をクリアします。
        /// </summary>
        public void ClearParam(Form owner)
        {
            // Confirmation is asked only when points are loaded, because clearing the parameters
            // also discards them.
            if (Models.DataModel.Instance.CorrectObjList.Count > 0)
            {
                if (MessageBox.Show(owner, "入力した座標・標高データファイルと補正結果もクリアされますがよろしいですか？",
                    MessageBoxTitle.Confirm, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            }
            // The list is cleared in place, so any holder of the same list sees it empty;
            // ParamHeader and InputParamKind keep their values.
            Models.DataModel.Instance.MeshPointList.Clear();
            Models.DataModel.Instance.InputFileInfo.InputParamFilePath = "";
            clearCorrectPos();
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// 補正座標を入力します。
        /// </summary>
        /// <param name="owner"></param>
        public void InputCorrectPos(Form owner)
        {
            OpenFileDialog ofd = DialogUtil.CreateOpenCorrectPosDoHunByoHeiChokuFileDialog();
            switch (this.Status.LastInputLatLonFileKind)
            {
                case LatLonFileType.DoHunByoText: ofd.FilterIndex = 1; break;
                case LatLonFileType.DoText: ofd.FilterIndex = 2; break;
                case LatLonFileType.HeiChokuText: ofd.FilterIndex = 3; break;
                case LatLonFileType.DoHunByoAny: ofd.FilterIndex = 4; break;
                case LatLonFileType.DoAny: ofd.FilterIndex = 5; break;
                case LatLonFileType.HeiChokuAny: ofd.FilterIndex = 6; break;
            }
            if (ofd.ShowDialog() != DialogResult.OK) return;
            // Filters 1 to 3 and 4 to 6 give the same three layouts, in the same order.
            switch(ofd.FilterIndex)
            {
                case 1:
                case 4:
                    // InputPosType is set before loading, so it changes even when the load then
                    // fails.
                    Models.DataModel.Instance.InputFileInfo.InputPosType = LatLonPosType.DoHunByo;
                    break;
                case 2:
                case 5:
                    Models.DataModel.Instance.InputFileInfo.InputPosType = LatLonPosType.Do;
                    break;
                case 3:
                case 6:
                    Models.DataModel.Instance.InputFileInfo.InputPosType = LatLonPosType.HeiChoku;
                    break;
            }
            inputCorrectPos(owner, ofd.FileName, Models.DataModel.Instance.InputFileInfo.InputPosType);
            // FilterIndex - 1 is stored as the enum value; this matches the forward mapping above
            // only while DoHunByoText through HeiChokuAny have the values 0 to 5 in that order.
            this.Status.LastInputLatLonFileKind = (LatLonFileType)(ofd.FilterIndex - 1);
        }

        /// <summary>
        /// 補正座標をクリアします。
        /// </summary>
        public void ClearCorrectPos()
        {
            clearCorrectPos();
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// 緯度経度座標の入力形式を切り替えます。
        /// </summary>
        /// <param name="inputType"></param>
        public void CheckedChanged(LatLonInputType inputType)
        {
            // Only the mode is recorded here; the map is not redrawn, and an earlier result keeps
            // its own output type.
            this.Status.LatLonInputType = inputType;
        }

        /// <summary>
        /// 座標値から補正値を計算して表示します。
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="position"></param>
        public void CorrectPosition(Form owner, CoordAltValue position, double? alt, double x, double y, int kei, MeshPointList meshPointList)
        {
            // A missing altitude is interpolated as 0, while IsInputAlt below records that no
            // altitude was given.
            double a = (alt == null) ? 0 : alt.Value;
            FluctObj obj = ParamAnalyzeControl.Instance.CreateBilinearObject(position.Lon, position.Lat, a, Models.DataModel.Instance.MeshPointList);
            // A null result means the position falls outside the loaded mesh; the earlier result
            // and Status stay unchanged.
            if (obj == null)
            {
                MessageBox.Show(owner, "入力した座標がパラメータの範囲外です。", CoordAltCommon.MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CorrectPosObj correctObj = new CorrectPosObj();
            correctObj.Copy(obj);
            // The plane coordinates are attached only in HeiChoku input mode; in other modes x and
            // y are not used.
            if (this.Status.LatLonInputType == LatLonInputType.HeiChoku)
            {
                correctObj.HeiChokuPos = new CoordAltCommon.Units.HeiChokuPos
                {
                    Kei = kei,
                    X = x,
                    Y = y
                };
            }
            Models.DataModel.Instance.CorrectPosObj = correctObj;
            this.Status.OutputKei = kei;
            this.Status.IsInputAlt = (alt != null);
            // The input mode is copied at this moment, so later changes of the input mode do not
            // change how this result is copied or shown.
            this.Status.LatLonOutputType = this.Status.LatLonInputType;
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// 結果の出力座標値をクリップボードにコピーします。
        /// </summary>
        public void CopyOutputValueToClipboard(Form owner)
        {
            LatLonPosType kind = LatLonPosType.DoHunByo;
            // Any output type other than Do or HeiChoku falls back to DoHunByo.
            if (Instance.Status.LatLonOutputType == LatLonInputType.Do) kind = LatLonPosType.Do;
            else if (Instance.Status.LatLonOutputType == LatLonInputType.HeiChoku) kind = LatLonPosType.HeiChoku;

            CorrectPosWriterBase writer = null;
            switch (Models.DataModel.Instance.InputFileInfo.InputParamKind)
            {
                case CoordAltCommon.ParamKind.CoordAlt:
                    writer = new CorrectPosCoordAltWriter(kind);
                    break;
                case CoordAltCommon.ParamKind.PatchJGD:
                    writer = new CorrectPosPatchJgdWriter(kind);
                    break;
                case CoordAltCommon.ParamKind.PatchJGDH:
                    writer = new CorrectPosPatchJgdhWriter(kind);
                    break;
            }
            // Passing true for the second argument keeps the data on the clipboard after the
            // program exits.
            System.Windows.Forms.Clipboard.SetDataObject(writer.CreateClipboardString(kind), true);
            MessageBox.Show(owner, "クリップボードにコピーされました。", CoordAltCommon.MessageBoxTitle.Confirm,
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// パラメータファイルを入力して格納します。
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="filePath"></param>
        /// <param name="paramKind"></param>
        /// <returns></returns>
        private void inputParamFile(Form owner, string filePath, ParamKind paramKind)
        {
            try
            {
                // Item1 is the header and Item2 is the mesh point list; both replace the current
                // ones at once.
                var tuple = ParamControl.Instance.InputParameter(filePath, paramKind);
                Models.DataModel.Instance.ParamHeader = tuple.Item1;
                Models.DataModel.Instance.MeshPointList = tuple.Item2;

                Models.DataModel.Instance.InputFileInfo.InputParamFilePath = filePath;
                Models.DataModel.Instance.InputFileInfo.InputParamKind = paramKind;

                // Loaded points are dropped, because their Fluct values were interpolated from the
                // previous mesh.
                clearCorrectPos();

                // Fits the map to the mesh bounding box, passing north, west, south and east in
                // that order. An empty mesh makes Max throw, and the catch reports it, but the
                // assignments above stay in effect.
                double lonMax = Models.DataModel.Instance.MeshPointList.Max(e => e.Lon);
                double lonMin = Models.DataModel.Instance.MeshPointList.Min(e => e.Lon);
                double latMax = Models.DataModel.Instance.MeshPointList.Max(e => e.Lat);
                double latMin = Models.DataModel.Instance.MeshPointList.Min(e => e.Lat);
                MapControl.Instance.FitMap(latMax, lonMin, latMin, lonMax);
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, "パラメータファイルの入力に失敗しました。\n" + ex.Message, CoordAltCommon.MessageBoxTitle.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 補正対象座標ファイルを入力して格納します。
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="filePath"></param>
        /// <param name="fileType"></param>
        private void inputCorrectPos(Form owner, string filePath, LatLonPosType fileType)
        {
            try
            {
                List<FluctObj> correctObjList = null;
                if (fileType == LatLonPosType.DoHunByo)
                {
                    correctObjList = CorrectPosControl.Instance.InputDoHunByoFluctObj(filePath);
                }
                else if (fileType == LatLonPosType.Do)
                {
                    correctObjList = CorrectPosControl.Instance.InputDoFluctObj(filePath);
                }
                else if (fileType == LatLonPosType.HeiChoku)
                {
                    correctObjList = CorrectPosControl.Instance.InputHeiChokuFluctObj(filePath);
                }
                // The readers build only CorrectPosObj instances, so this cast holds for every
                // point.
                foreach (FluctObj obj in correctObjList)
                {
                    CorrectPosObj correctPosObj = (CorrectPosObj)obj;
                    FluctObj bilinearObj = ParamAnalyzeControl.Instance.CreateBilinearObj(obj, Models.DataModel.Instance.MeshPointList);
                    // A point outside the mesh keeps its place in the list, but gets a null Fluct
                    // and MeshComponent.None.
                    if (bilinearObj != null) correctPosObj.Fluct = bilinearObj.Fluct;
                    else correctPosObj.Fluct = null;
                    if (bilinearObj != null) correctPosObj.Component = bilinearObj.Component;
                    else correctPosObj.Component = MeshComponent.None;
                }
                // The list is stored only after every point has been interpolated, so a failure
                // part way through leaves the previous list in place.
                Models.DataModel.Instance.CorrectObjList = correctObjList;

                Models.DataModel.Instance.InputFileInfo.InputPosFilePath = filePath;
                Models.DataModel.Instance.InputFileInfo.InputPosType = fileType;
                if (fileType == LatLonPosType.HeiChoku)
                {
                    // The readers never return an empty list, so index 0 exists; the first point's
                    // Kei stands for the whole file.
                    Models.DataModel.Instance.InputFileInfo.KeiNo = ((CorrectPosObj)correctObjList[0]).HeiChokuPos.Kei;
                }


                // Fits the map to the bounding box of the loaded points, with the same argument
                // order as for the mesh.
                double lonMax = Models.DataModel.Instance.CorrectObjList.Max(e => e.Pos.Lon);
                double lonMin = Models.DataModel.Instance.CorrectObjList.Min(e => e.Pos.Lon);
                double latMax = Models.DataModel.Instance.CorrectObjList.Max(e => e.Pos.Lat);
                double latMin = Models.DataModel.Instance.CorrectObjList.Min(e => e.Pos.Lat);
                MapControl.Instance.FitMap(latMax, lonMin, latMin, lonMax);
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, "座標ファイルの入力に失敗しました。\n" + ex.Message,
                    CoordAltCommon.MessageBoxTitle.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Runs after both success and failure, so the map always shows the current state.
            MapControl.Instance.DrawOverlay();
        }

        /// <summary>
        /// 補正対象座標点をクリアします。
        /// </summary>
        private void clearCorrectPos()
        {
            // Clears the shared list in place rather than replacing it, and also drops the
            // single-point result and the point file path.
            Models.DataModel.Instance.CorrectObjList.Clear();
            Models.DataModel.Instance.CorrectPosObj = null;
            Models.DataModel.Instance.InputFileInfo.InputPosFilePath = "";
        }
    }
}
