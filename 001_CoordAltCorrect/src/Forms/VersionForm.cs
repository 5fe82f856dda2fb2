/*
 * Version dialog that shows the title constant and "Ver." plus the product version, and closes
 * with its OK button.
 */
using System;
using System.Windows.Forms;
using CoordAltCommon;

namespace CoordAltCorrect.Forms
{
    /// <summary>
    /// バージョン情報ダイアログ
    /// </summary>
    public partial class VersionForm : Form
    {
        public VersionForm()
        {
            InitializeComponent();

            TitleLabel.Text = Const.CoordAltCorrectHeaderTitle;
            VersionLabel.Text = "Ver." + Application.ProductVersion;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
