namespace Obnorix.FrontBase.Properties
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
                    resourceMan = new System.Resources.ResourceManager("Obnorix.FrontBase.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Paste { get { return (Bitmap)ResourceManager.GetObject("Paste"); } }
        internal static Bitmap auto_search { get { return (Bitmap)ResourceManager.GetObject("auto_search"); } }
        internal static Bitmap bg_msg_box { get { return (Bitmap)ResourceManager.GetObject("bg_msg_box"); } }
        internal static Bitmap bg_msg_box_arrows_down { get { return (Bitmap)ResourceManager.GetObject("bg_msg_box_arrows_down"); } }
        internal static Bitmap bg_msg_box_arrows_left { get { return (Bitmap)ResourceManager.GetObject("bg_msg_box_arrows_left"); } }
        internal static Bitmap bg_msg_box_arrows_right { get { return (Bitmap)ResourceManager.GetObject("bg_msg_box_arrows_right"); } }
        internal static Bitmap bg_msg_box_arrows_up { get { return (Bitmap)ResourceManager.GetObject("bg_msg_box_arrows_up"); } }
        internal static Bitmap bg_panel { get { return (Bitmap)ResourceManager.GetObject("bg_panel"); } }
        internal static Bitmap bg_simple_form { get { return (Bitmap)ResourceManager.GetObject("bg_simple_form"); } }
        internal static Bitmap bg_tab_header { get { return (Bitmap)ResourceManager.GetObject("bg_tab_header"); } }
        internal static Bitmap btn_common_bg { get { return (Bitmap)ResourceManager.GetObject("btn_common_bg"); } }
        internal static Bitmap btn_dialogAccept { get { return (Bitmap)ResourceManager.GetObject("btn_dialogAccept"); } }
        internal static Bitmap btn_dialogCancel { get { return (Bitmap)ResourceManager.GetObject("btn_dialogCancel"); } }
        internal static Bitmap btn_pagenum { get { return (Bitmap)ResourceManager.GetObject("btn_pagenum"); } }
        internal static Bitmap copy { get { return (Bitmap)ResourceManager.GetObject("copy"); } }
        internal static Bitmap date_icon { get { return (Bitmap)ResourceManager.GetObject("date_icon"); } }
        internal static Bitmap delete { get { return (Bitmap)ResourceManager.GetObject("delete"); } }
        internal static Bitmap error { get { return (Bitmap)ResourceManager.GetObject("error"); } }
        internal static Bitmap error_thumb { get { return (Bitmap)ResourceManager.GetObject("error_thumb"); } }
        internal static Bitmap female { get { return (Bitmap)ResourceManager.GetObject("female"); } }
        internal static Bitmap frm_bg_style2 { get { return (Bitmap)ResourceManager.GetObject("frm_bg_style2"); } }
        internal static Bitmap frm_btn_close { get { return (Bitmap)ResourceManager.GetObject("frm_btn_close"); } }
        internal static Bitmap frm_btn_close_hover { get { return (Bitmap)ResourceManager.GetObject("frm_btn_close_hover"); } }
        internal static Bitmap information { get { return (Bitmap)ResourceManager.GetObject("information"); } }
        internal static Bitmap invalid { get { return (Bitmap)ResourceManager.GetObject("invalid"); } }
        internal static Bitmap linktoolbar_left_icon { get { return (Bitmap)ResourceManager.GetObject("linktoolbar_left_icon"); } }
        internal static Bitmap linktoolbar_right_icon { get { return (Bitmap)ResourceManager.GetObject("linktoolbar_right_icon"); } }
        internal static Bitmap loading { get { return (Bitmap)ResourceManager.GetObject("loading"); } }
        internal static Bitmap male { get { return (Bitmap)ResourceManager.GetObject("male"); } }
        internal static Bitmap man { get { return (Bitmap)ResourceManager.GetObject("man"); } }
        internal static Bitmap menu_course { get { return (Bitmap)ResourceManager.GetObject("menu_course"); } }
        internal static Bitmap normal { get { return (Bitmap)ResourceManager.GetObject("normal"); } }
        internal static Bitmap parting_Verline { get { return (Bitmap)ResourceManager.GetObject("parting_Verline"); } }
        internal static Bitmap parting_line { get { return (Bitmap)ResourceManager.GetObject("parting_line"); } }
        internal static Bitmap popup_btn_close { get { return (Bitmap)ResourceManager.GetObject("popup_btn_close"); } }
        internal static Bitmap question { get { return (Bitmap)ResourceManager.GetObject("question"); } }
        internal static Bitmap room { get { return (Bitmap)ResourceManager.GetObject("room"); } }
        internal static Bitmap school { get { return (Bitmap)ResourceManager.GetObject("school"); } }
        internal static Bitmap setting_file { get { return (Bitmap)ResourceManager.GetObject("setting_file"); } }
        internal static Bitmap setting_file_hover { get { return (Bitmap)ResourceManager.GetObject("setting_file_hover"); } }
        internal static Bitmap shadwon { get { return (Bitmap)ResourceManager.GetObject("shadwon"); } }
        internal static Bitmap tab_close_hover { get { return (Bitmap)ResourceManager.GetObject("tab_close_hover"); } }
        internal static Bitmap tab_close_normal { get { return (Bitmap)ResourceManager.GetObject("tab_close_normal"); } }
        internal static Bitmap teacher { get { return (Bitmap)ResourceManager.GetObject("teacher"); } }
        internal static Bitmap tip_application { get { return (Bitmap)ResourceManager.GetObject("tip_application"); } }
        internal static Bitmap tip_asterisk { get { return (Bitmap)ResourceManager.GetObject("tip_asterisk"); } }
        internal static Bitmap tip_error { get { return (Bitmap)ResourceManager.GetObject("tip_error"); } }
        internal static Bitmap tip_hand { get { return (Bitmap)ResourceManager.GetObject("tip_hand"); } }
        internal static Bitmap tip_information { get { return (Bitmap)ResourceManager.GetObject("tip_information"); } }
        internal static Bitmap tip_question { get { return (Bitmap)ResourceManager.GetObject("tip_question"); } }
        internal static Bitmap tip_success { get { return (Bitmap)ResourceManager.GetObject("tip_success"); } }
        internal static Bitmap tip_warning { get { return (Bitmap)ResourceManager.GetObject("tip_warning"); } }
        internal static Bitmap tree_node_menu { get { return (Bitmap)ResourceManager.GetObject("tree_node_menu"); } }
        internal static Bitmap tree_parent_close { get { return (Bitmap)ResourceManager.GetObject("tree_parent_close"); } }
        internal static Bitmap tree_parent_open { get { return (Bitmap)ResourceManager.GetObject("tree_parent_open"); } }
        internal static Bitmap valid { get { return (Bitmap)ResourceManager.GetObject("valid"); } }
        internal static Bitmap vertical_line { get { return (Bitmap)ResourceManager.GetObject("vertical_line"); } }
        internal static Bitmap warning { get { return (Bitmap)ResourceManager.GetObject("warning"); } }
        internal static Bitmap woman { get { return (Bitmap)ResourceManager.GetObject("woman"); } }
    }
}
