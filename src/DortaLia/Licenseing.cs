/*
 * Builds a fixed-size, centered dialog with a message label and an OK button. The OK button is
 * also the form's accept button, so clicking it or pressing Enter closes the dialog with
 * DialogResult.OK.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace DortaLia
{
    /// <summary>
    /// Shown when the licence check fails: tells that this computer is not licensed.
    /// </summary>
    [DesignerGenerated]
    public class Licenseing : Form
    {
        private Label MessageLabel;

        private Button OK_Button;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;

        public Licenseing()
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
                // Runs in finally so the form's own resources are released even if disposing
                // components throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            MessageLabel = new Label();
            OK_Button = new Button();
            SuspendLayout();
            MessageLabel.AutoSize = true;
            MessageLabel.Location = new Point(12, 20);
            MessageLabel.Text = "This computer is not licensed.";
            OK_Button.DialogResult = DialogResult.OK;
            OK_Button.Location = new Point(200, 60);
            OK_Button.Text = "OK";
            AcceptButton = OK_Button;
            ClientSize = new Size(290, 100);
            Controls.Add(MessageLabel);
            Controls.Add(OK_Button);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Licenseing";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Licensing";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
