/*
 * Decides which dialog to show from the load handler of a hidden, zero-opacity form. If the
 * provider reports the product as licensed, it shows the openid dialog modally; otherwise it
 * attempts a web ping and then shows the licensing dialog. Either way the process exits with code
 * 0 once that dialog closes.
 */
using System;
using DortaLia;
using Microsoft.VisualBasic.CompilerServices;

namespace OpenID;

    public partial class OpenID
    {

        private void OpenID_Load(object sender, EventArgs e)
        {
            try
            {
                // Hiding is best-effort: an exception is recorded and cleared so startup still
                // continues.
                Visible = false;
            }
            
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            try
            {

            if (provider.SmartLoginIsLicensed())
                {
       
                    OpenidForm = new openid();
                    // ShowDialog blocks until the dialog closes, so the exit below runs only
                    // afterward.
                    OpenidForm.ShowDialog(); 
                    OpenidForm = null;
                    Environment.Exit(0);
                }
            else
                {
                    try
                    {
                        // A failed ping is swallowed so the licensing dialog still appears.
                        provider.Start_Web_Ping("");
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    
                    SLLicensingDialog = new Licenseing();
                    SLLicensingDialog.ShowDialog(); 
                    SLLicensingDialog = null;
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                // Any failure here ends the process with exit code 1, so the hidden launcher
                // never stays running with no dialog shown.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                Environment.Exit(1);
            }
        }

    }
