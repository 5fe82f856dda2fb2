/*
 * Edits vector colors on copies. The constructor copies each key and color from VectorColors into
 * a list and adds the matching names to the list box. Drawing takes each swatch from that list by
 * item index, the change button edits the selected copy, and OK writes every copy back before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CoordAlt.Controls;
using CoordAltCommon.Models;
using CoordAltCommon.Units;
using CoordAltCorrect.Models.Object;

namespace CoordAltCorrect.Forms
{
    /// <summary>
    /// ベクトルの色設定ダイアログ
    /// </summary>
    public partial class VectorColorConfigForm : Form
    {
        /// <summary>
        /// 編集中の色(OKで反映する)
        /// </summary>
        private List<VectorColor> colors;

        public VectorColorConfigForm()
        {
            InitializeComponent();

            // Working on copies leaves VectorColors untouched if the dialog closes without OK, and
            // the list order must match the list box items.
            colors = VectorColors.Instance.getColors().Select(e => new VectorColor(e.Key, e.Color)).ToList();
            foreach (var color in colors)
            {
                ColorListBox.Items.Add(OverlayModel.Instance.Get(color.Key).ToString());
            }
            // There must be at least one color, since index 0 is out of range on an empty list.
            ColorListBox.SelectedIndex = 0;
        }

        /// <summary>色見本と名前を描画する</summary>
        private void ColorListBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The index is -1 when there is no item to draw.
            if (e.Index < 0) return;
            e.DrawBackground();
            using (var brush = new SolidBrush(colors[e.Index].Color))
            {
                // The swatch is 30 px wide and inset 2 px, and the name starts at X+36.
                e.Graphics.FillRectangle(brush, e.Bounds.X + 2, e.Bounds.Y + 2, 30, e.Bounds.Height - 4);
            }
            TextRenderer.DrawText(e.Graphics, ColorListBox.Items[e.Index].ToString(), e.Font, new Point(e.Bounds.X + 36, e.Bounds.Y + 2), e.ForeColor);
        }

        /// <summary>[色の変更]クリック時処理</summary>
        private void ChangeButton_Click(object sender, EventArgs e)
        {
            var color = colors[ColorListBox.SelectedIndex];
            color.Color = ColorPickerControls.Instance.showColorDialog(color.Color);
            ColorListBox.Invalidate();
        }

        /// <summary>[OK]クリック時処理: 編集した色を反映する</summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            foreach (var color in colors)
            {
                VectorColors.Instance.setColor(color.Key, color.Color);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
