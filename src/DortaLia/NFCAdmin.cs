/*
 * Builds a fixed-size, centered dialog that holds only an OK button. As the accept button, it
 * closes the dialog with DialogResult.OK when clicked or when Enter is pressed.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DortaLia
{
    /// <summary>
    /// LinkNFCCard's admin settings dialog, shown in admin mode when licensed.
    /// </summary>
    [DesignerGenerated]
    public class NFCAdmin : Form
    {
        private Button OK_Button;

        /// <summary>
        /// Never assigned by InitializeComponent, so the null check in Dispose leaves it alone.
        /// </summary>
        private IContainer components;

        public NFCAdmin()
        {
            InitializeComponent();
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
                // Kept in finally so the base form is disposed even when components.Dispose
                // throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            OK_Button = new Button();
            SuspendLayout();
            OK_Button.DialogResult = DialogResult.OK;
            OK_Button.Location = new Point(200, 60);
            OK_Button.Text = "OK";
            AcceptButton = OK_Button;
            ClientSize = new Size(290, 100);
            Controls.Add(OK_Button);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NFCAdmin";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "NFC Admin";
            ResumeLayout(false);
        }
    }
}
