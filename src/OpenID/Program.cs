namespace OpenID;

using System;
using System.Windows.Forms;

internal static class Program
{
    /// <summary>
    /// Runs the hidden OpenID launcher, which shows one dialog and exits the process.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.Run(new OpenID());
    }
}
