/*
 * Modal multiline text editor. The caller sets EditText, shows the form, and then reads EditText
 * and ExitSavebln. Load copies EditText into the box. The Save button copies the text back, sets
 * the flag and closes with OK. Cancel or Esc closes through CancelButton without touching
 * EditText, so the flag stays false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tsEditFormUI
{
    /// <summary>
    /// 备注编辑窗口：EditText 进出；按“保存”关闭时 ExitSavebln 为 true
    /// </summary>
    public class frmEditForm : Form
    {
        /// <summary>
        /// Read on Load and written only by the Save button; a null value shows as an empty box.
        /// </summary>
        public string EditText;
        public bool ExitSavebln;

        private TextBox txtEdit;
        private Button butSave;
        private Button butCancel;

        public frmEditForm()
        {
            txtEdit = new TextBox();
            butSave = new Button();
            butCancel = new Button();
            SuspendLayout();
            txtEdit.Multiline = true;
            txtEdit.AcceptsReturn = true;
            txtEdit.ScrollBars = ScrollBars.Vertical;
            txtEdit.Location = new Point(8, 8);
            txtEdit.Size = new Size(424, 214);
            txtEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            butSave.Text = "保存";
            butSave.Location = new Point(276, 230);
            butSave.Size = new Size(75, 25);
            butSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butSave.Click += new EventHandler(butSave_Click);
            butCancel.Text = "取消";
            butCancel.Location = new Point(357, 230);
            butCancel.Size = new Size(75, 25);
            butCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // Together with CancelButton below, Esc also presses this button, and its DialogResult
            // closes the modal form without running any handler.
            butCancel.DialogResult = DialogResult.Cancel;
            Text = "编辑";
            ClientSize = new Size(440, 263);
            Controls.Add(txtEdit);
            Controls.Add(butSave);
            Controls.Add(butCancel);
            CancelButton = butCancel;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Load += new EventHandler(frmEditForm_Load);
            ResumeLayout(false);
        }

        private void frmEditForm_Load(object sender, EventArgs e)
        {
            // Reset here so that a form instance shown more than once starts unsaved each time.
            ExitSavebln = false;
            txtEdit.Text = EditText ?? "";
            // Puts the caret after the last character instead of leaving the whole text selected.
            txtEdit.SelectionStart = txtEdit.Text.Length;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            EditText = txtEdit.Text;
            ExitSavebln = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
