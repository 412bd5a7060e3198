/*
 * Builds a fixed-size, centered dialog with a disabled "Ignore card" check box and an OK button.
 * The constructor lays out the controls first and then sets the box from the caller's flag. The
 * user can't toggle the box, and the ref argument is only read.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DortaLia
{
    /// <summary>
    /// LinkNFCCard's user settings dialog, shown in user mode when licensed: shows whether the card is
    /// ignored, from the flag that its caller hands it. It writes nothing back.
    /// </summary>
    [DesignerGenerated]
    public class NFCToken : Form
    {
        private CheckBox IgnoreCardBox;

        private Button OK_Button;

        private IContainer components;

        public NFCToken(ref object ignoreCard)
        {
            // Must come before the next line, because IgnoreCardBox is null until
            // InitializeComponent creates it.
            InitializeComponent();
            // Uses Visual Basic conversion rules, so a boxed bool passes through unchanged. A
            // value that can't be converted makes the constructor throw.
            IgnoreCardBox.Checked = Conversions.ToBoolean(ignoreCard);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            IgnoreCardBox = new CheckBox();
            OK_Button = new Button();
            SuspendLayout();
            IgnoreCardBox.AutoSize = true;
            IgnoreCardBox.Enabled = false;
            IgnoreCardBox.Location = new Point(12, 20);
            IgnoreCardBox.Text = "Ignore card";
            OK_Button.DialogResult = DialogResult.OK;
            OK_Button.Location = new Point(200, 60);
            OK_Button.Text = "OK";
            AcceptButton = OK_Button;
            ClientSize = new Size(290, 100);
            Controls.Add(IgnoreCardBox);
            Controls.Add(OK_Button);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NFCToken";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NFC Token";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
