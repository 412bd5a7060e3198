namespace OpenID;

using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

[DesignerGenerated]
public partial class OpenID : System.Windows.Forms.Form
{
    public OpenID()
        {
            Load += new System.EventHandler(OpenID_Load);
            OpenidForm = null;
            SLLicensingDialog = null;
            InitializeComponent();
        }

    //Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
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

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenID));
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(0, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "OpenID";
            Opacity = 0d;
            Text = "OpenID";
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
            ResumeLayout(false);
        }

    [System.Runtime.CompilerServices.AccessedThroughProperty("OpenidForm")]
    private DortaLia.openid _OpenidForm;

    public virtual DortaLia.openid OpenidForm
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return _OpenidForm;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _OpenidForm = value;
        }
    }

    [System.Runtime.CompilerServices.AccessedThroughProperty("SLLicensingDialog")]
    private DortaLia.Licenseing _SLLicensingDialog;

    public virtual DortaLia.Licenseing SLLicensingDialog
    {
        [System.Diagnostics.DebuggerNonUserCode]
        get
        {
            return _SLLicensingDialog;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _SLLicensingDialog = value;
        }
    }
}
