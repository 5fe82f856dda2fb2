/*
 * Runs the UI steps for loading and clearing a KML overlay on a map. Loading asks for a file,
 * reads it whole as text, and passes both the path and the text to MapControlBase, showing a
 * warning if the map rejects it. Clearing asks for confirmation first and then calls UnloadKML.
 */
using System.IO;
using System.Windows.Forms;
using CoordAltCommon;
using CoordAltCommon.Controls;
using CoordAltCommon.Utils;

namespace CoordAlt.Controls
{
    public class InputKmlControl
    {
        #region Singleton

        private static InputKmlControl instance;

        public static InputKmlControl GetInstance()
        {
            if (instance == null)
            {
                instance = new InputKmlControl();
            }
            return instance;
        }

        public static InputKmlControl Instance { get { return GetInstance(); } }

        #endregion Singleton

        /// <summary>
        /// The opacity is passed through to the map control unchanged.
        /// </summary>
        public void InputKml(Form owner, MapControlBase mapControl, double opacity)
        {
            OpenFileDialog dialog = DialogUtil.CreateOpenKmlFileDialog();
            if (dialog.ShowDialog(owner) != DialogResult.OK)
            {
                return;
            }

            // StreamReader detects a byte-order mark and otherwise reads UTF-8. If the file cannot
            // be opened or read, the error is not caught here and reaches the caller.
            using (StreamReader reader = new StreamReader(dialog.FileName))
            {
                string text = reader.ReadToEnd();
                if (!mapControl.InputKML(dialog.FileName, text, opacity))
                {
                    MessageBox.Show(owner, "読み込めませんでした。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        public void UnloadKml(Form owner, MapControlBase mapControl)
        {
            // Only OK goes on to clear the map; Cancel or closing the box leaves the loaded KML in
            // place.
            if (MessageBox.Show(owner, "KMLファイルをクリアしてよろしいですか？", MessageBoxTitle.Confirm, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                != DialogResult.OK)
            {
                return;
            }

            mapControl.UnloadKML();
        }
    }
}
