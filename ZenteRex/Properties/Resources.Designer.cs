namespace ZenteRex.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("ZenteRex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap barcode_print {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("barcode_print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap material_print {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("material_print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap photo_00 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("photo_00", resourceCulture); }
        }

        internal static System.Drawing.Bitmap photo_01 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("photo_01", resourceCulture); }
        }

        internal static System.Drawing.Bitmap photo_02 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("photo_02", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_android {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_android", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_apple {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_apple", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_facebook {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_facebook", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_instagram {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_instagram", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_mobile {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_mobile", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_phone {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_phone", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_twitter {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_twitter", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_web {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_web", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_whatsapp {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_whatsapp", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print_youtube {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print_youtube", resourceCulture); }
        }

        internal static System.Drawing.Bitmap qr_bill {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("qr_bill", resourceCulture); }
        }

        internal static System.Drawing.Bitmap qr_info {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("qr_info", resourceCulture); }
        }

        internal static System.Drawing.Bitmap qr_url {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("qr_url", resourceCulture); }
        }

        internal static System.Drawing.Bitmap screen_customer {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("screen_customer", resourceCulture); }
        }
    }
}
