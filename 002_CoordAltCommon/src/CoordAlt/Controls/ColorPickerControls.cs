/*
 * Wraps the WinForms ColorDialog in a lazily created singleton, so that the custom colours a user
 * mixes are offered again the next time the dialog opens, for as long as the process runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace CoordAlt.Controls
{
    public class ColorPickerControls
    {
        #region Singleton

        private static ColorPickerControls instance;
        /// <summary>
        /// This list is created together with the instance, so it is never null once
        /// showColorDialog can be called.
        /// </summary>
        private static List<int> madeColors;

        public static ColorPickerControls GetInstance()
        {
            if (instance == null)
            {
                madeColors = new List<int>();
                instance = new ColorPickerControls();
            }
            return instance;
        }

        public static ColorPickerControls Instance { get { return GetInstance(); } }

        #endregion Singleton

        public Color showColorDialog(Color color)
        {
            ColorDialog dialog = new ColorDialog();

            dialog.Color = color;
            dialog.CustomColors = madeColors.ToArray();

            if (dialog.ShowDialog() == DialogResult.OK)
            {

                // The remembered custom colours are replaced only on OK; if the user cancels, the
                // old list is kept and the colour passed in is returned unchanged.
                madeColors.Clear();
                foreach (int cc in dialog.CustomColors) madeColors.Add(cc);

                return dialog.Color;
            }

            return color;
        }
    }
}
