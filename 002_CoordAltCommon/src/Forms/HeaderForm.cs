/*
 * Shows, and when allowed edits, a header in a dialog. The constructor stores the header, its kind
 * and a read-only flag. On Load, initDialog locks or unlocks the inputs by that flag. loadSettings
 * then fills either the field panel, for CoordAlt, or a scrolling view of the raw header lines,
 * for any other kind. Update validates the fields, asks for confirmation, replaces Header with an
 * object built from the fields and closes with DialogResult.OK. Any other close leaves Header as
 * it was passed in.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CoordAltCommon.Models;

namespace CoordAltCommon.Forms
{
    public partial class HeaderForm : Form
    {
        public ParamHeader Header { get; private set; }

        private bool isReadOnly;

        private ParamKind paramKind;

        public HeaderForm(ParamHeader header, ParamKind paramKind, bool isReadOnly)
        {
            InitializeComponent();

            Header = header;

            this.isReadOnly = isReadOnly;
            this.paramKind = paramKind;

            //読み取り専用のパッチならばサイズ変更可
            FormBorderStyle = (isReadOnly && (paramKind == ParamKind.PatchJGD || paramKind == ParamKind.PatchJGDH)) ?
                                    FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
        }

        //和暦に変換して表示
        private void WorkDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // The picker's Format is Custom, so the converted era-style string becomes the
            // displayed text each time the value changes.
            WorkDateTimePicker.CustomFormat = Utility.DateTimeToHeiseiFormat(WorkDateTimePicker.Value);
        }

        private void HeaderForm_Load(object sender, EventArgs e)
        {
            initDialog();
            loadSettings(Header, paramKind);
        }

        /// <summary>UI初期化</summary>
        private void initDialog()
        {
            VersionTextBox.ReadOnly = isReadOnly;
            WorkTitleTextBox.ReadOnly = isReadOnly;
            // The picker and WorkDateTimeTextBox sit at the same position, so exactly one is
            // shown. In read-only mode the text box shows the header's stored date string.
            WorkDateTimePicker.Visible = !isReadOnly;
            WorkDateTimeTextBox.Visible = isReadOnly;
            ConductorTextBox.ReadOnly = isReadOnly;
            WorkerTextBox.ReadOnly = isReadOnly;
            TargetTextBox.ReadOnly = isReadOnly;
            DetailTextBox.ReadOnly = isReadOnly;
            UpdateButton.Visible = !isReadOnly;
        }

        /// <summary>ヘッダ情報をダイアログへ反映</summary>
        /// <param name="header"></param>
        private void loadSettings(ParamHeader header, ParamKind paramKind)
        {
            //表示とサイズ
            if (paramKind == ParamKind.CoordAlt)
            {
                ParamHeaderPanel.Visible = true;
                PatchJGDHeaderPanel.Visible = false;

                VersionTextBox.Text = header.Version;
                WorkTitleTextBox.Text = header.WorkTitle;
                WorkDateTimePicker.Value = header.WorkDate;
                WorkDateTimeTextBox.Text = header.WorkDateString;
                ConductorTextBox.Text = header.Conductor;
                WorkerTextBox.Text = header.Worker;

                // Target and Detail are line lists, joined with CRLF so each item becomes one line
                // of the multiline box.
                TargetTextBox.Text = string.Join("\r\n", header.Target);

                DetailTextBox.Text = string.Join("\r\n", header.Detail);
            }
            else
            {
                ParamHeaderPanel.Visible = false;
                PatchJGDHeaderPanel.Visible = true;

                foreach (var headerLine in header.HeaderList)
                {
                    // Each line gets its own CRLF, so the text ends with a line break.
                    PatchJGDHeaderTextBox.Text += headerLine + "\r\n";
                }
            }
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            if (!checkInputValue())
                return;

            DialogResult resultDialog = MessageBox.Show("ヘッダの設定を更新します。よろしいですか？", MessageBoxTitle.Confirm, MessageBoxButtons.OKCancel);

            if (resultDialog == DialogResult.OK)
            {
                try
                {
                    // If saveSettings throws, Header is not reassigned, and the dialog stays open
                    // after the warning.
                    Header = saveSettings();

                    DialogResult = DialogResult.OK;

                    this.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show(this, "正しい値が入力されていない項目があります。", MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>値チェック</summary>
        /// <returns></returns>
        private bool checkInputValue()
        {
            // The checks run in order and stop at the first failure, so at most one warning is
            // shown. The length limits match the MaxLength values set on these text boxes.
            string errMsg = "";

            //文字列サイズをチェック
            if (WorkTitleTextBox.Text.Length > 150)
            {
                errMsg = "「作業名」には150文字以上の文字列を入力できません。";
                MessageBox.Show(this, errMsg, MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (ConductorTextBox.Text.Length > 50 || WorkerTextBox.Text.Length > 50)
            {
                errMsg = "「測量計画機関」「測量作業機関」には50文字以上の文字列を入力できません。";
                MessageBox.Show(this, errMsg, MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (TargetTextBox.Text.Length > 350 || DetailTextBox.Text.Length > 350)
            {
                errMsg = "「対象範囲」「説明」には350文字以上の文字列を入力できません。";
                MessageBox.Show(this, errMsg, MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // A box with more than three lines fails even when it is under the character limit.
            if (TargetTextBox.Lines.Count() > 3 || DetailTextBox.Lines.Count() > 3)
            {
                errMsg = "「対象範囲」「説明」には4行以上の文字列を入力できません。";
                MessageBox.Show(this, errMsg, MessageBoxTitle.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>ダイアログの情報をヘッダオブジェクト</summary>
        /// <returns></returns>
        private ParamHeader saveSettings()
        {
            // Only the listed fields are set. Anything else in ParamHeader, such as HeaderList or
            // WorkDateString, is not copied from the original header.
            ParamHeader header = new ParamHeader()
            {
                Version = VersionTextBox.Text,
                WorkTitle = WorkTitleTextBox.Text,
                WorkDate = WorkDateTimePicker.Value,
                Conductor = ConductorTextBox.Text,
                Worker = WorkerTextBox.Text,
                Target = TargetTextBox.Lines.ToList(),
                Detail = DetailTextBox.Lines.ToList()
            };

            return header;
        }

        /// <summary>ヘッダ情報を返す</summary>
        /// <returns>ヘッダ情報</returns>
        public ParamHeader GetParamHeader()
        {
            // Returns the same object as the Header property: the one passed in, unless an update
            // succeeded.
            return Header;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // CloseButton also carries DialogResult.Cancel and is the form's CancelButton, so
            // closing through it or Escape gives the result Cancel.
            Close();
        }
    }
}
