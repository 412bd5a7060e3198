namespace DortaLia.My.Resources;

internal sealed class Resources
{
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DortaLia.Resources", typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture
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

    public static global::System.Drawing.Bitmap blk192
    {
        get
        {
            object obj = ResourceManager.GetObject("blk192", resourceCulture);
            return (global::System.Drawing.Bitmap)obj;
        }
    }


    public static global::System.Drawing.Bitmap changepw
    {
        get
        {
            object obj = ResourceManager.GetObject("changepw", resourceCulture);
            return (global::System.Drawing.Bitmap)obj;
        }
    }


    public static global::System.Drawing.Bitmap MiteTiaAuthenticator
    {
        get
        {
            object obj = ResourceManager.GetObject("MiteTiaAuthenticator", resourceCulture);
            return (global::System.Drawing.Bitmap)obj;
        }
    }


    public static byte[] CodeSigning_mitetia
    {
        get
        {
            object obj = ResourceManager.GetObject("CodeSigning_mitetia", resourceCulture);
            return ((byte[])(obj));
        }
    }

    public static string install_reg
    {
        get
        {
            return ResourceManager.GetString("install_reg", resourceCulture);
        }
    }


    public static global::System.Drawing.Bitmap t240
    {
        get
        {
            object obj = ResourceManager.GetObject("t240", resourceCulture);
            return (global::System.Drawing.Bitmap)obj;
        }
    }
    
    public static global::System.Drawing.Bitmap wht192
    {
        get
        {
            object obj = ResourceManager.GetObject("wht192", resourceCulture);
            return (global::System.Drawing.Bitmap)obj;
        }
    }
}
