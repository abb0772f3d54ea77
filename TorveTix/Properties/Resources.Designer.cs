namespace TorveTix.Properties {
    using System;

    /// <summary>Strongly typed access to the images in Resources.resx.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("TorveTix.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap cancel {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap logo_transparent {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo_transparent", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ok {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ok", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Plugin {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Plugin", resourceCulture); }
        }
    }
}
