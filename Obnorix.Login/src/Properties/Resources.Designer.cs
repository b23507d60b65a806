namespace Obnorix.Login.Properties
{
    using System.Drawing;

    /// <summary>
    /// Strongly typed access to Properties/Resources.resx: every name the code reads, each a blank placeholder image.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Obnorix.Login.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap account { get { return (Bitmap)ResourceManager.GetObject("account"); } }
        internal static Bitmap accounthover_ { get { return (Bitmap)ResourceManager.GetObject("accounthover_"); } }
        internal static Bitmap btn_login { get { return (Bitmap)ResourceManager.GetObject("btn_login"); } }
        internal static Bitmap btn_login_close { get { return (Bitmap)ResourceManager.GetObject("btn_login_close"); } }
        internal static Bitmap btn_login_close_hover { get { return (Bitmap)ResourceManager.GetObject("btn_login_close_hover"); } }
        internal static Bitmap btn_register { get { return (Bitmap)ResourceManager.GetObject("btn_register"); } }
        internal static Bitmap check_login_normal { get { return (Bitmap)ResourceManager.GetObject("check_login_normal"); } }
        internal static Bitmap login_bg { get { return (Bitmap)ResourceManager.GetObject("login_bg"); } }
        internal static Bitmap login_check_in { get { return (Bitmap)ResourceManager.GetObject("login_check_in"); } }
        internal static Bitmap login_logo { get { return (Bitmap)ResourceManager.GetObject("login_logo"); } }
        internal static Bitmap password_icon { get { return (Bitmap)ResourceManager.GetObject("password_icon"); } }
        internal static Bitmap user_input { get { return (Bitmap)ResourceManager.GetObject("user_input"); } }
    }
}
