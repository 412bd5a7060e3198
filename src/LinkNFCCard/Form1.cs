/*
 * Runs as an invisible launcher. It opens either an administrator or a user settings dialog, or a
 * licensing dialog, and then ends the process. Form1_Load works in a fixed order: it hides the
 * form, takes a default mode from the executable's file name, lets command-line switches override
 * that mode, and then shows one dialog modally. IgnoreCard, ForceNormal and ForceAdmin carry these
 * decisions from step to step. Each step catches its own exceptions, so a failed step leaves the
 * values from earlier steps in place.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DortaLia;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LinkNFCCard
{
    /// <summary>
    /// The form shows no UI of its own; it exists to host the load handler.
    /// </summary>
    [DesignerGenerated]
    public class Form1 : Form
    {
        [AccessedThroughProperty("NFCSettingsForm")]
        private NFCToken _NFCSettingsForm;

        [AccessedThroughProperty("NFCSettingsAdmin")]
        private NFCAdmin _NFCSettingsAdmin;

        [AccessedThroughProperty("SLLicensingDialog")]
        private Licenseing _SLLicensingDialog;

        /// <summary>
        /// Holds the full command line, lowercased and trimmed, including the program path, so a
        /// switch text found inside the path also counts.
        /// </summary>
        private string sCmdLine;

        /// <summary>
        /// Set when "ignorecard" appears anywhere on the command line, and passed to NFCToken in
        /// user mode.
        /// </summary>
        private bool IgnoreCard;

        /// <summary>
        /// Every assignment that sets ForceNormal or ForceAdmin true sets the other one false, so
        /// the two are never true together.
        /// </summary>
        private bool ForceNormal;

        private bool ForceAdmin;

        private IContainer components;

        public Form1()
        {
            // Hooked before InitializeComponent runs; all of the form's work happens in
            // Form1_Load.
            Load += Form1_Load;
            NFCSettingsForm = null;
            NFCSettingsAdmin = null;
            SLLicensingDialog = null;
            sCmdLine = "";
            IgnoreCard = false;
            ForceNormal = false;
            ForceAdmin = false;
            InitializeComponent();
        }

        public virtual NFCToken NFCSettingsForm
        {
            get
            {
                return _NFCSettingsForm;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NFCSettingsForm = value;
            }
        }

        public virtual NFCAdmin NFCSettingsAdmin
        {
            get
            {
                return _NFCSettingsAdmin;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _NFCSettingsAdmin = value;
            }
        }

        public virtual Licenseing SLLicensingDialog
        {
            get
            {
                return _SLLicensingDialog;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SLLicensingDialog = value;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            bool adminMode = false;
            try
            {
                // Hiding the form first keeps it from flashing on screen while the modal dialogs
                // run.
                Visible = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            try
            {
                // For example, "LinkNFCAdmin.exe" selects admin mode. A name containing both
                // words, such as "useradmin.exe", ends in user mode because the "user" check runs
                // second.
                string fileName = System.IO.Path.GetFileName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);
                if (fileName.ToLower().Contains("admin"))
                {
                    adminMode = true;
                    ForceNormal = false;
                    ForceAdmin = true;
                }

                if (fileName.ToLower().Contains("user"))
                {
                    adminMode = false;
                    ForceNormal = true;
                    ForceAdmin = false;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            try
            {
                // The switches are read after the file-name step, so they override it. Among the
                // switches, the admin checks run last: "app.exe -user -admin" ends with ForceAdmin
                // true.
                sCmdLine = Environment.CommandLine;
                if (sCmdLine == null)
                {
                    sCmdLine = "";
                }

                sCmdLine = sCmdLine.ToLower().Trim();
                if (sCmdLine.Contains("ignorecard"))
                {
                    IgnoreCard = true;
                }

                if (sCmdLine.Contains("/user"))
                {
                    ForceNormal = true;
                    ForceAdmin = false;
                }

                if (sCmdLine.Contains("-user"))
                {
                    ForceNormal = true;
                    ForceAdmin = false;
                }

                if (sCmdLine.Contains("/admin"))
                {
                    ForceNormal = false;
                    ForceAdmin = true;
                }

                if (sCmdLine.Contains("-admin"))
                {
                    ForceNormal = false;
                    ForceAdmin = true;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            try
            {
                // Licensed: the admin or user settings dialog opens. Unlicensed: the licensing
                // dialog opens instead. Every path ends in Environment.Exit(0), or Exit(1) on an
                // error, so the hidden form never stays open.
                if (provider.SmartLoginIsLicensed())
                {
                    // ForceNormal is checked after ForceAdmin, so if both were ever set, user mode
                    // would win. When neither is set, the mode from the file name decides.
                    if (ForceAdmin)
                    {
                        adminMode = true;
                    }

                    if (ForceNormal)
                    {
                        adminMode = false;
                    }

                    // If neither the file name nor a switch set a mode, adminMode keeps its
                    // initial false and the user dialog opens.
                    if (adminMode)
                    {
                        NFCSettingsAdmin = new NFCAdmin();
                        _ = NFCSettingsAdmin.ShowDialog();
                        // ShowDialog blocks until the dialog closes. The reference is then
                        // cleared, and Exit(0) ends the process without returning to a message
                        // loop for this hidden form.
                        NFCSettingsAdmin = null;
                        Environment.Exit(0);
                    }
                    else
                    {
                        // The constructor takes IgnoreCard by reference as an object. Whatever it
                        // writes back is turned into a bool again; a value that is not convertible
                        // throws and lands in the outer catch.
                        object boxedIgnoreCard = IgnoreCard;
                        NFCSettingsForm = new NFCToken(ref boxedIgnoreCard);
                        IgnoreCard = Conversions.ToBoolean(boxedIgnoreCard);
                        _ = NFCSettingsForm.ShowDialog();
                        NFCSettingsForm = null;
                        Environment.Exit(0);
                    }
                }
                else
                {
                    try
                    {
                        // A failure here is swallowed on its own, so the licensing dialog still
                        // opens.
                        provider.Start_Web_Ping("");
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }

                    SLLicensingDialog = new Licenseing();
                    _ = SLLicensingDialog.ShowDialog();
                    SLLicensingDialog = null;
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                // Exit code 1 is reached only by errors thrown in the dialog stage; errors in the
                // earlier steps are swallowed and execution continues.
                Environment.Exit(1);
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent creates no components, so components stays null and only the
                // base disposal runs.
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

        /// <summary>
        /// Sets a 10x10 borderless window with zero opacity that is left out of the taskbar, so
        /// nothing is visible even before Load hides the form.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(9f, 20f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(10, 10);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            Opacity = 0d;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Form1";
            ResumeLayout(false);
        }
    }
}
