namespace GalviLin.Core.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources()
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(@"GalviLin.Core.Properties.Resources", typeof(Resources).Assembly);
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
        
        public static System.Drawing.Icon default_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("default_icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string fileSa5Filter
        {
            get
            {
                return ResourceManager.GetString("fileSa5Filter", resourceCulture);
            }
        }
        
        public static string fileTxtFilter
        {
            get
            {
                return ResourceManager.GetString("fileTxtFilter", resourceCulture);
            }
        }
        
        public static string guiAbout
        {
            get
            {
                return ResourceManager.GetString("guiAbout", resourceCulture);
            }
        }
        
        public static string guiAboutInfo
        {
            get
            {
                return ResourceManager.GetString("guiAboutInfo", resourceCulture);
            }
        }
        
        public static string guiAccordDefinition
        {
            get
            {
                return ResourceManager.GetString("guiAccordDefinition", resourceCulture);
            }
        }
        
        public static string guiAppName
        {
            get
            {
                return ResourceManager.GetString("guiAppName", resourceCulture);
            }
        }
        
        public static string guiAppNameAuthor
        {
            get
            {
                return ResourceManager.GetString("guiAppNameAuthor", resourceCulture);
            }
        }
        
        public static string guiAppNameAuthorVersion
        {
            get
            {
                return ResourceManager.GetString("guiAppNameAuthorVersion", resourceCulture);
            }
        }
        
        public static string guiAppNameVersion
        {
            get
            {
                return ResourceManager.GetString("guiAppNameVersion", resourceCulture);
            }
        }
        
        public static string guiBrowse
        {
            get
            {
                return ResourceManager.GetString("guiBrowse", resourceCulture);
            }
        }
        
        public static string guiCancel
        {
            get
            {
                return ResourceManager.GetString("guiCancel", resourceCulture);
            }
        }
        
        public static string guiCrypt
        {
            get
            {
                return ResourceManager.GetString("guiCrypt", resourceCulture);
            }
        }
        
        public static string guiFile
        {
            get
            {
                return ResourceManager.GetString("guiFile", resourceCulture);
            }
        }
        
        public static string guiGenerateCrypt
        {
            get
            {
                return ResourceManager.GetString("guiGenerateCrypt", resourceCulture);
            }
        }
        
        public static string guiGenerateKey
        {
            get
            {
                return ResourceManager.GetString("guiGenerateKey", resourceCulture);
            }
        }
        
        public static string guiKey
        {
            get
            {
                return ResourceManager.GetString("guiKey", resourceCulture);
            }
        }
        
        public static string guiKeyboardActivated
        {
            get
            {
                return ResourceManager.GetString("guiKeyboardActivated", resourceCulture);
            }
        }
        
        public static string guiLicenseText
        {
            get
            {
                return ResourceManager.GetString("guiLicenseText", resourceCulture);
            }
        }
        
        public static string guiLock
        {
            get
            {
                return ResourceManager.GetString("guiLock", resourceCulture);
            }
        }
        
        public static string guiLockBadLength
        {
            get
            {
                return ResourceManager.GetString("guiLockBadLength", resourceCulture);
            }
        }
        
        public static string guiLog
        {
            get
            {
                return ResourceManager.GetString("guiLog", resourceCulture);
            }
        }
        
        public static string guiOK
        {
            get
            {
                return ResourceManager.GetString("guiOK", resourceCulture);
            }
        }
        
        public static string guiOptions
        {
            get
            {
                return ResourceManager.GetString("guiOptions", resourceCulture);
            }
        }
        
        public static string guiQuit
        {
            get
            {
                return ResourceManager.GetString("guiQuit", resourceCulture);
            }
        }
        
        public static string guiSaveCrypt
        {
            get
            {
                return ResourceManager.GetString("guiSaveCrypt", resourceCulture);
            }
        }
        
        public static string guiSelectGrammar
        {
            get
            {
                return ResourceManager.GetString("guiSelectGrammar", resourceCulture);
            }
        }
        
        public static string guiSettings
        {
            get
            {
                return ResourceManager.GetString("guiSettings", resourceCulture);
            }
        }
        
        public static System.Drawing.Icon icon_green
        {
            get
            {
                object obj = ResourceManager.GetObject("icon_green", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon icon_red
        {
            get
            {
                object obj = ResourceManager.GetObject("icon_red", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string messageFileExported
        {
            get
            {
                return ResourceManager.GetString("messageFileExported", resourceCulture);
            }
        }
        
        public static string messageFileNotFound
        {
            get
            {
                return ResourceManager.GetString("messageFileNotFound", resourceCulture);
            }
        }
        
        public static System.IO.UnmanagedMemoryStream off
        {
            get
            {
                return ResourceManager.GetStream("off", resourceCulture);
            }
        }
        
        public static System.IO.UnmanagedMemoryStream on
        {
            get
            {
                return ResourceManager.GetStream("on", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap solrovia_logo
        {
            get
            {
                object obj = ResourceManager.GetObject("solrovia_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
