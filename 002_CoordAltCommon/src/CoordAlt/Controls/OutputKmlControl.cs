/*
 * Writes map overlays to KML files that the user chooses. Each public Output method fetches one to
 * three overlays from OverlayModel by OverlayKey and passes them to outputKml. outputKml checks
 * that at least one overlay has data, asks for a path, and writes a KML document holding each
 * layer's style followed by a Folder with its data. The contour outputs also save a PNG legend
 * next to the KML, drawn by outputLegend from a colour-bar image and three labels. OutputSakuzu
 * instead saves the drawing KML that the map control builds itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CoordAltCommon;
using CoordAltCommon.Controls;
using CoordAltCommon.Models;
using CoordAltCommon.Models.Overlay;
using CoordAltCommon.Utils;

namespace CoordAlt.Controls
{
    public class OutputKmlControl
    {
        #region Singleton

        private static OutputKmlControl instance;

        public static OutputKmlControl GetInstance()
        {
            if (instance == null)
            {
                instance = new OutputKmlControl();
            }
            return instance;
        }

        public static OutputKmlControl Instance { get { return GetInstance(); } }

        #endregion Singleton

        /// <summary>
        /// The order of the list sets the order of the folders in the file: the horizontal layer is
        /// written first, then the height layer.
        /// </summary>
        public void OutputFluct(Form owner, DataModelBase model, StatusBase status)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.FluctSuihei));
            layers.Add(OverlayModel.Instance.Get(OverlayKey.FluctHyoko));

            outputKml(owner, model, status, layers);
        }

        public void OutputFluctBilinear(Form owner, DataModelBase model, StatusBase status)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.FluctBilinearSuihei));
            layers.Add(OverlayModel.Instance.Get(OverlayKey.FluctBilinearHyoko));

            outputKml(owner, model, status, layers);
        }

        public void OutputExternalEvaluation(Form owner, DataModelBase model, StatusBase status)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.ExternalEvaluationFluctSuihei));
            layers.Add(OverlayModel.Instance.Get(OverlayKey.ExternalEvaluationFluctHyoko));

            outputKml(owner, model, status, layers);
        }

        public void OutputCrossValidation(Form owner, DataModelBase model, StatusBase status)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.CrossValidationFluctSuihei));
            layers.Add(OverlayModel.Instance.Get(OverlayKey.CrossValidationFluctHyoko));

            outputKml(owner, model, status, layers);
        }

        public void OutputParamVector(Form owner, DataModelBase model, StatusBase status)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.ParamVectorSuihei));
            layers.Add(OverlayModel.Instance.Get(OverlayKey.ParamVectorHyoko));

            outputKml(owner, model, status, layers);
        }

        public void OutputCorrectVectorList(Form owner, DataModelBase model, StatusBase status)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.CorrectPosListSuihei));
            layers.Add(OverlayModel.Instance.Get(OverlayKey.CorrectPosListHyoko));

            outputKml(owner, model, status, layers);
        }

        /// <summary>
        /// Three layers are written here: all selected meshes, then the horizontal selection, then
        /// the height selection.
        /// </summary>
        public void OutputSelectedMesh(Form owner, DataModelBase model, StatusBase status)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.SelectedMeshAll));
            layers.Add(OverlayModel.Instance.Get(OverlayKey.SelectedMeshSuihei));
            layers.Add(OverlayModel.Instance.Get(OverlayKey.SelectedMeshHyoko));

            outputKml(owner, model, status, layers);
        }

        /// <summary>
        /// The legend is written only when the KML was written, which is when outputKml returns a
        /// path.
        /// </summary>
        public void OutputContourSuihei(Form owner, DataModelBase model, StatusBase status,
            Image image, string min, string center, string max)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.ContourSuihei));

            string outputFilePath = outputKml(owner, model, status, layers);
            if (!string.IsNullOrEmpty(outputFilePath))
            {
                int lastDotPos = outputFilePath.LastIndexOf('.');
                if (layers[0].HasKmlData(model, status))
                {
                    // For example, "C:\out\a.kml" gives the legend path "C:\out\a_凡例.png", next to
                    // the KML file.
                    string legendFilePath = outputFilePath.Substring(0, lastDotPos) + "_凡例.png";
                    outputLegend(legendFilePath, "コンター図（水平）凡例 [cm]",
                        image, min, center, max);
                }
            }
        }

        public void OutputContourHyoko(Form owner, DataModelBase model, StatusBase status,
            Image image, string min, string center, string max)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.ContourHyoko));

            string outputFilePath = outputKml(owner, model, status, layers);
            if (!string.IsNullOrEmpty(outputFilePath))
            {
                int lastDotPos = outputFilePath.LastIndexOf('.');
                if (layers[0].HasKmlData(model, status))
                {
                    string legendFilePath = outputFilePath.Substring(0, lastDotPos) + "_凡例.png";
                    outputLegend(legendFilePath, "コンター図（標高）凡例 [cm]",
                        image, min, center, max);
                }
            }
        }

        /// <summary>
        /// Unlike the two contour outputs above, this one writes the legend whenever the KML was
        /// written, with no second data check.
        /// </summary>
        public void OutputSlopeSquaresRootContour(Form owner, DataModelBase model, StatusBase status,
            Image suiheiImage, string suiheiMin, string suiheiCenter, string suiheiMax)
        {
            List<OverlayBase> layers = new List<OverlayBase>();
            layers.Add(OverlayModel.Instance.Get(OverlayKey.SlopeSquaresRootContourSuihei));

            string outputFilePath = outputKml(owner, model, status, layers);
            if (!string.IsNullOrEmpty(outputFilePath))
            {
                int lastDotPos = outputFilePath.LastIndexOf('.');

                string legendFilePath = outputFilePath.Substring(0, lastDotPos) + "_凡例.png";
                outputLegend(legendFilePath, "勾配二乗和根凡例 [ppm]",
                    suiheiImage, suiheiMin, suiheiCenter, suiheiMax);
            }
        }

        /// <summary>
        /// The map control builds the whole drawing KML as one string. If that string is null or
        /// empty, only a warning is shown and no save dialog appears.
        /// </summary>
        public void OutputSakuzu(Form owner, MapControlBase mapControl)
        {
            string sakuzu = mapControl.CreateSakuzuKML();
            if (string.IsNullOrEmpty(sakuzu))
            {
                MessageBox.Show(owner, "作図情報がありません。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog dialog = DialogUtil.CreateSaveKmlFileDialog();

            if (dialog.ShowDialog(owner) != DialogResult.OK)
            {
                return;
            }

            try
            {
                // false overwrites any existing file. Encoding.UTF8 makes StreamWriter write a
                // byte-order mark first.
                using (StreamWriter writer = new StreamWriter(dialog.FileName, false, Encoding.UTF8))
                {
                    writer.Write(sakuzu);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(owner, "KMLファイル出力に失敗しました。\n" + e.Message,
                        MessageBoxTitle.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the saved path, or null when there is no data, the user cancels, or writing
        /// fails; the contour callers use null to skip the legend.
        /// </summary>
        private string outputKml(Form owner, DataModelBase model, StatusBase status, List<OverlayBase> layers)
        {
            // The data check comes before the dialog so that the user is not asked for a file name
            // when nothing would be written.
            if (!hasData(model, status, layers))
            {
                MessageBox.Show(owner, "出力するデータがありません。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            SaveFileDialog dialog = DialogUtil.CreateSaveKmlFileDialog();

            if (dialog.ShowDialog(owner) != DialogResult.OK)
            {
                return null;
            }

            string outputFilePath = dialog.FileName;

            try
            {
                // If writing fails partway, the part already written stays on disk, the error
                // message is shown, and null is returned.
                using (StreamWriter sw = new StreamWriter(outputFilePath, false, Encoding.UTF8))
                {
                    sw.WriteLine(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
                    sw.WriteLine(@"<kml xmlns=""http://www.opengis.net/kml/2.2"">");
                    sw.WriteLine(@"<Document>");

                    // Every layer in the list gets a style and a Folder, including layers without
                    // data, as long as at least one layer passed hasData.
                    foreach (var layer in layers)
                    {
                        // スタイル出力
                        layer.OutputKmlStyle(sw, model, status);

                        sw.WriteLine(@"<Folder>");
                        // The folder name is the layer's ToString text.
                        sw.WriteLine(@"<name>{0}</name>", layer.ToString());

                        // Kmlレイヤデータ出力処理
                        layer.OutputKmlData(sw, model, status);

                        sw.WriteLine(@"</Folder>");
                    }

                    sw.WriteLine(@"</Document>");
                    sw.WriteLine(@"</kml>");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(owner, "KMLファイル出力に失敗しました。\n" + e.Message,
                        MessageBoxTitle.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return outputFilePath;
        }

        /// <summary>
        /// Returns true as soon as any layer reports data; an empty list returns false.
        /// </summary>
        private bool hasData(DataModelBase model, StatusBase status, List<OverlayBase> layers)
        {
            foreach (var layer in layers)
            {
                if (layer.HasKmlData(model, status))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// One font shared by every legend this class draws.
        /// </summary>
        private static Font textFont = new Font("Arial", 10);
        /// <summary>
        /// The canvas is the image plus 40 px on the left and right and 35 px on top. The title
        /// goes at the top-left, and the three labels are centred and bottom-aligned in 40x35 boxes
        /// at the left, the centre and the right. For a 200x20 image the bitmap is 280x55, the
        /// centre box starts at (280-40)/2 = 120, and the image is drawn from x = 40 to x = 240.
        /// </summary>
        private void outputLegend(string legendFilePath, string title,
            Image image, string min, string center, string max)
        {
            const int widthMargin = 40;
            const int heightMargin = 35;

            using (var bitmap = new Bitmap(image.Width + widthMargin * 2, image.Height + heightMargin))
            using (var gfx = Graphics.FromImage(bitmap))
            {
                gfx.Clear(Color.White);
                var sf1 = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Far
                };

                gfx.DrawString(title, textFont, Brushes.Black, 0f, 0f);
                gfx.DrawString(min, textFont, Brushes.Black, new Rectangle(0, 0, widthMargin, heightMargin), sf1);
                gfx.DrawString(center, textFont, Brushes.Black, new Rectangle((bitmap.Width - widthMargin) / 2, 0, widthMargin, heightMargin), sf1);
                gfx.DrawString(max, textFont, Brushes.Black, new Rectangle(bitmap.Width - widthMargin, 0, widthMargin, heightMargin), sf1);

                gfx.DrawImage(image, new Point(widthMargin, heightMargin));
                // Save overwrites any existing file. Errors here are not caught and reach the
                // caller of the contour output method.
                bitmap.Save(legendFilePath, ImageFormat.Png);
            }
        }
    }
}
