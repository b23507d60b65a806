namespace Obnorix.Monitor.Properties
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
                    resourceMan = new System.Resources.ResourceManager("Obnorix.Monitor.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap attend_steop_point { get { return (Bitmap)ResourceManager.GetObject("attend_steop_point"); } }
        internal static Bitmap attend_step01 { get { return (Bitmap)ResourceManager.GetObject("attend_step01"); } }
        internal static Bitmap attend_step02 { get { return (Bitmap)ResourceManager.GetObject("attend_step02"); } }
        internal static Bitmap attend_step03 { get { return (Bitmap)ResourceManager.GetObject("attend_step03"); } }
        internal static Bitmap attend_step04 { get { return (Bitmap)ResourceManager.GetObject("attend_step04"); } }
        internal static Bitmap attend_step_point_focus { get { return (Bitmap)ResourceManager.GetObject("attend_step_point_focus"); } }
        internal static Bitmap btn_attend_next { get { return (Bitmap)ResourceManager.GetObject("btn_attend_next"); } }
        internal static Bitmap btn_attend_prev { get { return (Bitmap)ResourceManager.GetObject("btn_attend_prev"); } }
    }
}
