using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DortaLia.My.Resources
{
    [StandardModule]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode]
    [HideModuleName]
    internal sealed class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("DortaLia.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static Bitmap blk192
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("blk192", resourceCulture);
            }
        }

        public static Bitmap changepw
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("changepw", resourceCulture);
            }
        }

        public static Bitmap MiteTiaAuthenticator
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("MiteTiaAuthenticator", resourceCulture);
            }
        }

        public static byte[] CodeSigning_mitetia
        {
            get
            {
                return (byte[])ResourceManager.GetObject("CodeSigning_mitetia", resourceCulture);
            }
        }

        public static string install_reg
        {
            get
            {
                return ResourceManager.GetString("install_reg", resourceCulture);
            }
        }

        public static Bitmap t240
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("t240", resourceCulture);
            }
        }

        public static Bitmap wht192
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("wht192", resourceCulture);
            }
        }
    }
}
