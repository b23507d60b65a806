namespace Obnorix.Upgrade.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static System.Globalization.CultureInfo resourceCulture;
        private static System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static Bitmap bg_popup_frm
        {
            get
            {
                object obj2 = ResourceManager.GetObject("bg_popup_frm", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btn_common_bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btn_common_bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap btn_save_bg
        {
            get
            {
                object obj2 = ResourceManager.GetObject("btn_save_bg", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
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

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager manager = new System.Resources.ResourceManager("Obnorix.Upgrade.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap popup_btn_close
        {
            get
            {
                object obj2 = ResourceManager.GetObject("popup_btn_close", resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap popup_frm_border
        {
            get
            {
                object obj2 = ResourceManager.GetObject("popup_frm_border", resourceCulture);
                return (Bitmap) obj2;
            }
        }
    }
}
