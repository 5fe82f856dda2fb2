/*
 * Factory methods that each return a new dialog that has not been shown. Each sets a file-type
 * filter and, in most cases, a default extension; showing and disposing the dialog are left to the
 * caller. Filters are label|pattern pairs joined with '|', and the order of the pairs fixes the
 * 1-based FilterIndex that the dialog reports after selection. The methods share no state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CoordAltCommon.Utils
{
    public class DialogUtil
    {
        /// <summary>
        /// The open and save project dialogs use the same single *.caproj pair, so a file saved
        /// through one is listed by the other.
        /// </summary>
        public static OpenFileDialog CreateOpenProjectFileDialog()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "ﾌﾟﾛｼﾞｪｸﾄﾌｧｲﾙ (*.caproj)|*.caproj";
            // The dialog appends DefaultExt when the user types a name without an extension, as
            // long as AddExtension keeps its default of true.
            dialog.DefaultExt = ".caproj";
            return dialog;
        }

        public static SaveFileDialog CreateSaveProjectFileDialog()
        {
            var dialog = new SaveFileDialog();
            dialog.Filter = "ﾌﾟﾛｼﾞｪｸﾄﾌｧｲﾙ (*.caproj)|*.caproj";
            dialog.DefaultExt = ".caproj";
            return dialog;
        }

        /// <summary>
        /// Accepts any file and sets no DefaultExt, so the chosen name is returned as picked.
        /// </summary>
        public static OpenFileDialog CreateOpenFluctFileDialog()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "入力変動量ﾃﾞｰﾀﾌｧｲﾙ (*.*)|*.*";
            return dialog;
        }

        /// <summary>
        /// Like the method above: any file is accepted and no DefaultExt is set.
        /// </summary>
        public static OpenFileDialog CreateOpenParamMeshFileDialog()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "ﾊﾟﾗﾒｰﾀ作成密度ﾌｧｲﾙ (*.*)|*.*";
            return dialog;
        }

        public static SaveFileDialog CreateSaveFluctFileDialog()
        {
            var dialog = new SaveFileDialog();
            // The *.dat pair comes first, so it is the filter shown when the dialog opens; the
            // all-files pair follows.
            var filterParts = new List<string>() { "入力変動量ﾃﾞｰﾀﾌｧｲﾙ (*.dat)|*.dat", "全てのﾌｧｲﾙ (*.*)|*.*" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".dat";
            return dialog;
        }

        /// <summary>
        /// The open and save parameter dialogs share one *.phvp pair.
        /// </summary>
        public static OpenFileDialog CreateOpenParamFileDialog()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "ﾊﾟﾗﾒｰﾀﾌｧｲﾙ (*.phvp)|*.phvp";
            dialog.DefaultExt = ".phvp";

            return dialog;
        }

        public static SaveFileDialog CreateSaveParamFileDialog()
        {
            var dialog = new SaveFileDialog();
            dialog.Filter = "ﾊﾟﾗﾒｰﾀﾌｧｲﾙ (*.phvp)|*.phvp";
            dialog.DefaultExt = ".phvp";
            return dialog;
        }

        /// <summary>
        /// The PatchJGD dialogs and their height-variant counterparts differ only in the label; all
        /// of them filter on *.par.
        /// </summary>
        public static OpenFileDialog CreateOpenPatchJgdFileDialog()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "PatchJGDﾌｧｲﾙ (*.par)|*.par";
            dialog.DefaultExt = ".par";
            return dialog;
        }

        public static SaveFileDialog CreateSavePatchJgdFileDialog()
        {
            var dialog = new SaveFileDialog();
            dialog.Filter = "PatchJGDﾌｧｲﾙ (*.par)|*.par";
            dialog.DefaultExt = ".par";
            return dialog;
        }

        public static OpenFileDialog CreateOpenPatchJgdHFileDialog()
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "PatchJGD(標高版)ﾌｧｲﾙ (*.par)|*.par";
            dialog.DefaultExt = ".par";
            return dialog;
        }

        public static SaveFileDialog CreateSavePatchJgdHFileDialog()
        {
            var dialog = new SaveFileDialog();
            dialog.Filter = "PatchJGD(標高版)ﾌｧｲﾙ (*.par)|*.par";
            dialog.DefaultExt = ".par";
            return dialog;
        }

        /// <summary>
        /// fileTypeName is placed into both labels. For example, "度" gives "座標標高(度)ﾃﾞｰﾀﾌｧｲﾙ
        /// (*.txt)|*.txt|全ての度ﾌｧｲﾙ (*.*)|*.*". A '|' inside fileTypeName would break the pairing,
        /// and setting Filter would then throw ArgumentException.
        /// </summary>
        public static OpenFileDialog CreateOpenCorrectPosFileDialog(string fileTypeName)
        {
            var dialog = new OpenFileDialog();
            var filterParts = new List<string>() { "座標標高(" + fileTypeName + ")ﾃﾞｰﾀﾌｧｲﾙ (*.txt)|*.txt", "全ての" + fileTypeName + "ﾌｧｲﾙ (*.*)|*.*" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".txt";
            return dialog;
        }

        public static OpenFileDialog CreateOpenCorrectPosDoHunByoHeiChokuFileDialog()
        {
            var dialog = new OpenFileDialog();
            // Entries 1–3 all use *.txt and entries 4–6 all use *.*, so within each group only
            // FilterIndex tells the choices apart.
            var filterParts = new List<string>() {
                "座標標高(度分秒)ﾃﾞｰﾀﾌｧｲﾙ (*.txt)|*.txt",
                "座標標高(度)ﾃﾞｰﾀﾌｧｲﾙ (*.txt)|*.txt",
                "座標標高(平面直角)ﾃﾞｰﾀﾌｧｲﾙ (*.txt)|*.txt",
                "全ての度分秒ﾌｧｲﾙ (*.*)|*.*" ,
                "全ての度ﾌｧｲﾙ (*.*)|*.*" ,
                "全ての平面直角ﾌｧｲﾙ (*.*)|*.*"
            };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".txt";
            return dialog;
        }

        /// <summary>
        /// The *.out pair comes first, then an all-files fallback.
        /// </summary>
        public static SaveFileDialog CreateSaveCorrectOutFileDialog()
        {
            var dialog = new SaveFileDialog();
            var filterParts = new List<string>() { "補正後ﾃﾞｰﾀﾌｧｲﾙ (*.out)|*.out", "全てのﾌｧｲﾙ (*.*)|*.*" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".out";
            return dialog;
        }

        public static OpenFileDialog CreateOpenParamPatchJgdFileDialog()
        {
            var dialog = new OpenFileDialog();
            // Entries 2 and 3 share the *.par pattern, so only FilterIndex separates the PatchJGD
            // choice from the height-variant choice. DefaultExt matches entry 1.
            var filterParts = new List<string>() { "ﾊﾟﾗﾒｰﾀﾌｧｲﾙ (*.phvp)|*.phvp", "PatchJGDﾌｧｲﾙ (*.par)|*.par", "PatchJGD(標高版)ﾌｧｲﾙ (*.par)|*.par" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".phvp";
            return dialog;
        }

        public static SaveFileDialog CreateSaveParamPatchJgdFileDialog()
        {
            var dialog = new SaveFileDialog();
            // Same three pairs, in the same order, as the open variant above, so a given
            // FilterIndex means the same entry in both dialogs.
            var filterParts = new List<string>() { "ﾊﾟﾗﾒｰﾀﾌｧｲﾙ (*.phvp)|*.phvp", "PatchJGDﾌｧｲﾙ (*.par)|*.par", "PatchJGD(標高版)ﾌｧｲﾙ (*.par)|*.par" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".phvp";
            return dialog;
        }

        /// <summary>
        /// This dialog and the three below each hold a single *.txt pair and differ only in the
        /// label.
        /// </summary>
        public static SaveFileDialog CreateSaveEvalFileDialog()
        {
            var dialog = new SaveFileDialog();
            var filterParts = new List<string>() { "内部評価出力ﾌｧｲﾙ (*.txt)|*.txt" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".txt";
            return dialog;
        }

        public static SaveFileDialog CreateSaveExternalEvaluationFileDialog()
        {
            var dialog = new SaveFileDialog();
            var filterParts = new List<string>() { "外部評価出力ﾌｧｲﾙ (*.txt)|*.txt" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".txt";
            return dialog;
        }

        public static SaveFileDialog CreateSaveCrossValidationFileDialog()
        {
            var dialog = new SaveFileDialog();
            var filterParts = new List<string>() { "交差検証出力ﾌｧｲﾙ (*.txt)|*.txt" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".txt";
            return dialog;
        }

        public static SaveFileDialog CreateSaveSlopeSquaresRootFileDialog()
        {
            var dialog = new SaveFileDialog();
            var filterParts = new List<string>() { "勾配二乗和根出力ﾌｧｲﾙ (*.txt)|*.txt" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".txt";
            return dialog;
        }

        /// <summary>
        /// The open and save KML dialogs share one *.kml pair.
        /// </summary>
        public static OpenFileDialog CreateOpenKmlFileDialog()
        {
            var dialog = new OpenFileDialog();
            var filterParts = new List<string>() { "KMLﾌｧｲﾙ (*.kml)|*.kml" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".kml";
            return dialog;
        }

        public static SaveFileDialog CreateSaveKmlFileDialog()
        {
            var dialog = new SaveFileDialog();
            var filterParts = new List<string>() { "KMLﾌｧｲﾙ (*.kml)|*.kml" };
            dialog.Filter = string.Join("|", filterParts);
            dialog.DefaultExt = ".kml";
            return dialog;
        }
    }
}
