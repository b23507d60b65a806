namespace Obnorix.Properties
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
                    resourceMan = new System.Resources.ResourceManager("Obnorix.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap am { get { return (Bitmap)ResourceManager.GetObject("am"); } }
        internal static Bitmap atutoattend1_seelct { get { return (Bitmap)ResourceManager.GetObject("atutoattend1_seelct"); } }
        internal static Bitmap autoattend1 { get { return (Bitmap)ResourceManager.GetObject("autoattend1"); } }
        internal static Bitmap autoattend2 { get { return (Bitmap)ResourceManager.GetObject("autoattend2"); } }
        internal static Bitmap autoattend2_select { get { return (Bitmap)ResourceManager.GetObject("autoattend2_select"); } }
        internal static Bitmap autoattend3 { get { return (Bitmap)ResourceManager.GetObject("autoattend3"); } }
        internal static Bitmap autoattend3_select { get { return (Bitmap)ResourceManager.GetObject("autoattend3_select"); } }
        internal static Bitmap autoattend4 { get { return (Bitmap)ResourceManager.GetObject("autoattend4"); } }
        internal static Bitmap autoattend4_select { get { return (Bitmap)ResourceManager.GetObject("autoattend4_select"); } }
        internal static Bitmap autoattend_backimage { get { return (Bitmap)ResourceManager.GetObject("autoattend_backimage"); } }
        internal static Bitmap btn_add_icon { get { return (Bitmap)ResourceManager.GetObject("btn_add_icon"); } }
        internal static Bitmap btn_buy_icon { get { return (Bitmap)ResourceManager.GetObject("btn_buy_icon"); } }
        internal static Bitmap btn_compare_icon { get { return (Bitmap)ResourceManager.GetObject("btn_compare_icon"); } }
        internal static Bitmap btn_delete_icon { get { return (Bitmap)ResourceManager.GetObject("btn_delete_icon"); } }
        internal static Bitmap btn_dialing_in_icon { get { return (Bitmap)ResourceManager.GetObject("btn_dialing_in_icon"); } }
        internal static Bitmap btn_dialing_out_icon { get { return (Bitmap)ResourceManager.GetObject("btn_dialing_out_icon"); } }
        internal static Bitmap btn_dialogSave { get { return (Bitmap)ResourceManager.GetObject("btn_dialogSave"); } }
        internal static Bitmap btn_down_icon { get { return (Bitmap)ResourceManager.GetObject("btn_down_icon"); } }
        internal static Bitmap btn_edit_icon { get { return (Bitmap)ResourceManager.GetObject("btn_edit_icon"); } }
        internal static Bitmap btn_exportexcel_icon { get { return (Bitmap)ResourceManager.GetObject("btn_exportexcel_icon"); } }
        internal static Bitmap btn_grid_eye { get { return (Bitmap)ResourceManager.GetObject("btn_grid_eye"); } }
        internal static Bitmap btn_next_week_bg { get { return (Bitmap)ResourceManager.GetObject("btn_next_week_bg"); } }
        internal static Bitmap btn_prev_week_bg { get { return (Bitmap)ResourceManager.GetObject("btn_prev_week_bg"); } }
        internal static Bitmap btn_refresh_icon { get { return (Bitmap)ResourceManager.GetObject("btn_refresh_icon"); } }
        internal static Bitmap btn_save_icon { get { return (Bitmap)ResourceManager.GetObject("btn_save_icon"); } }
        internal static Bitmap btn_search_icon { get { return (Bitmap)ResourceManager.GetObject("btn_search_icon"); } }
        internal static Bitmap btn_setting_icon { get { return (Bitmap)ResourceManager.GetObject("btn_setting_icon"); } }
        internal static Bitmap btn_signout_icon { get { return (Bitmap)ResourceManager.GetObject("btn_signout_icon"); } }
        internal static Bitmap btn_sms_icon { get { return (Bitmap)ResourceManager.GetObject("btn_sms_icon"); } }
        internal static Bitmap btn_toolbar_bg { get { return (Bitmap)ResourceManager.GetObject("btn_toolbar_bg"); } }
        internal static Bitmap btn_topup_icon { get { return (Bitmap)ResourceManager.GetObject("btn_topup_icon"); } }
        internal static Bitmap btn_undo_icon { get { return (Bitmap)ResourceManager.GetObject("btn_undo_icon"); } }
        internal static Bitmap btn_up_icon { get { return (Bitmap)ResourceManager.GetObject("btn_up_icon"); } }
        internal static Bitmap buy { get { return (Bitmap)ResourceManager.GetObject("buy"); } }
        internal static Bitmap change { get { return (Bitmap)ResourceManager.GetObject("change"); } }
        internal static Bitmap check_gridview { get { return (Bitmap)ResourceManager.GetObject("check_gridview"); } }
        internal static Bitmap colheader { get { return (Bitmap)ResourceManager.GetObject("colheader"); } }
        internal static Bitmap colheader_hover { get { return (Bitmap)ResourceManager.GetObject("colheader_hover"); } }
        internal static Bitmap collaspe { get { return (Bitmap)ResourceManager.GetObject("collaspe"); } }
        internal static Bitmap copy { get { return (Bitmap)ResourceManager.GetObject("copy"); } }
        internal static Bitmap crm_has_schedule { get { return (Bitmap)ResourceManager.GetObject("crm_has_schedule"); } }
        internal static Bitmap crm_un_schedule { get { return (Bitmap)ResourceManager.GetObject("crm_un_schedule"); } }
        internal static Bitmap disabled { get { return (Bitmap)ResourceManager.GetObject("disabled"); } }
        internal static Bitmap enabled { get { return (Bitmap)ResourceManager.GetObject("enabled"); } }
        internal static Bitmap expand { get { return (Bitmap)ResourceManager.GetObject("expand"); } }
        internal static Bitmap file_id { get { return (Bitmap)ResourceManager.GetObject("file_id"); } }
        internal static Bitmap home0 { get { return (Bitmap)ResourceManager.GetObject("home0"); } }
        internal static Bitmap home1 { get { return (Bitmap)ResourceManager.GetObject("home1"); } }
        internal static Bitmap home2 { get { return (Bitmap)ResourceManager.GetObject("home2"); } }
        internal static Bitmap home3 { get { return (Bitmap)ResourceManager.GetObject("home3"); } }
        internal static Bitmap lesson_1 { get { return (Bitmap)ResourceManager.GetObject("lesson_1"); } }
        internal static Bitmap lesson_10 { get { return (Bitmap)ResourceManager.GetObject("lesson_10"); } }
        internal static Bitmap lesson_11 { get { return (Bitmap)ResourceManager.GetObject("lesson_11"); } }
        internal static Bitmap lesson_12 { get { return (Bitmap)ResourceManager.GetObject("lesson_12"); } }
        internal static Bitmap lesson_13 { get { return (Bitmap)ResourceManager.GetObject("lesson_13"); } }
        internal static Bitmap lesson_14 { get { return (Bitmap)ResourceManager.GetObject("lesson_14"); } }
        internal static Bitmap lesson_15 { get { return (Bitmap)ResourceManager.GetObject("lesson_15"); } }
        internal static Bitmap lesson_16 { get { return (Bitmap)ResourceManager.GetObject("lesson_16"); } }
        internal static Bitmap lesson_17 { get { return (Bitmap)ResourceManager.GetObject("lesson_17"); } }
        internal static Bitmap lesson_18 { get { return (Bitmap)ResourceManager.GetObject("lesson_18"); } }
        internal static Bitmap lesson_19 { get { return (Bitmap)ResourceManager.GetObject("lesson_19"); } }
        internal static Bitmap lesson_2 { get { return (Bitmap)ResourceManager.GetObject("lesson_2"); } }
        internal static Bitmap lesson_20 { get { return (Bitmap)ResourceManager.GetObject("lesson_20"); } }
        internal static Bitmap lesson_3 { get { return (Bitmap)ResourceManager.GetObject("lesson_3"); } }
        internal static Bitmap lesson_4 { get { return (Bitmap)ResourceManager.GetObject("lesson_4"); } }
        internal static Bitmap lesson_5 { get { return (Bitmap)ResourceManager.GetObject("lesson_5"); } }
        internal static Bitmap lesson_6 { get { return (Bitmap)ResourceManager.GetObject("lesson_6"); } }
        internal static Bitmap lesson_7 { get { return (Bitmap)ResourceManager.GetObject("lesson_7"); } }
        internal static Bitmap lesson_8 { get { return (Bitmap)ResourceManager.GetObject("lesson_8"); } }
        internal static Bitmap lesson_9 { get { return (Bitmap)ResourceManager.GetObject("lesson_9"); } }
        internal static Bitmap lock_icon { get { return (Bitmap)ResourceManager.GetObject("lock_icon"); } }
        internal static Bitmap many_persons { get { return (Bitmap)ResourceManager.GetObject("many_persons"); } }
        internal static Bitmap night { get { return (Bitmap)ResourceManager.GetObject("night"); } }
        internal static Bitmap noon { get { return (Bitmap)ResourceManager.GetObject("noon"); } }
        internal static Bitmap not_accept_dialing_in { get { return (Bitmap)ResourceManager.GetObject("not_accept_dialing_in"); } }
        internal static Bitmap not_accept_dialing_out { get { return (Bitmap)ResourceManager.GetObject("not_accept_dialing_out"); } }
        internal static Bitmap one_person { get { return (Bitmap)ResourceManager.GetObject("one_person"); } }
        internal static Bitmap person_full { get { return (Bitmap)ResourceManager.GetObject("person_full"); } }
        internal static Bitmap pm { get { return (Bitmap)ResourceManager.GetObject("pm"); } }
        internal static Bitmap refund { get { return (Bitmap)ResourceManager.GetObject("refund"); } }
        internal static Bitmap sms { get { return (Bitmap)ResourceManager.GetObject("sms"); } }
        internal static Bitmap timePlan { get { return (Bitmap)ResourceManager.GetObject("timePlan"); } }
        internal static Bitmap time_0 { get { return (Bitmap)ResourceManager.GetObject("time_0"); } }
        internal static Bitmap time_1 { get { return (Bitmap)ResourceManager.GetObject("time_1"); } }
        internal static Bitmap time_10 { get { return (Bitmap)ResourceManager.GetObject("time_10"); } }
        internal static Bitmap time_11 { get { return (Bitmap)ResourceManager.GetObject("time_11"); } }
        internal static Bitmap time_12 { get { return (Bitmap)ResourceManager.GetObject("time_12"); } }
        internal static Bitmap time_13 { get { return (Bitmap)ResourceManager.GetObject("time_13"); } }
        internal static Bitmap time_14 { get { return (Bitmap)ResourceManager.GetObject("time_14"); } }
        internal static Bitmap time_15 { get { return (Bitmap)ResourceManager.GetObject("time_15"); } }
        internal static Bitmap time_16 { get { return (Bitmap)ResourceManager.GetObject("time_16"); } }
        internal static Bitmap time_17 { get { return (Bitmap)ResourceManager.GetObject("time_17"); } }
        internal static Bitmap time_18 { get { return (Bitmap)ResourceManager.GetObject("time_18"); } }
        internal static Bitmap time_19 { get { return (Bitmap)ResourceManager.GetObject("time_19"); } }
        internal static Bitmap time_2 { get { return (Bitmap)ResourceManager.GetObject("time_2"); } }
        internal static Bitmap time_20 { get { return (Bitmap)ResourceManager.GetObject("time_20"); } }
        internal static Bitmap time_21 { get { return (Bitmap)ResourceManager.GetObject("time_21"); } }
        internal static Bitmap time_22 { get { return (Bitmap)ResourceManager.GetObject("time_22"); } }
        internal static Bitmap time_23 { get { return (Bitmap)ResourceManager.GetObject("time_23"); } }
        internal static Bitmap time_3 { get { return (Bitmap)ResourceManager.GetObject("time_3"); } }
        internal static Bitmap time_4 { get { return (Bitmap)ResourceManager.GetObject("time_4"); } }
        internal static Bitmap time_5 { get { return (Bitmap)ResourceManager.GetObject("time_5"); } }
        internal static Bitmap time_6 { get { return (Bitmap)ResourceManager.GetObject("time_6"); } }
        internal static Bitmap time_7 { get { return (Bitmap)ResourceManager.GetObject("time_7"); } }
        internal static Bitmap time_8 { get { return (Bitmap)ResourceManager.GetObject("time_8"); } }
        internal static Bitmap time_9 { get { return (Bitmap)ResourceManager.GetObject("time_9"); } }
        internal static Bitmap tpicon_pushmsg { get { return (Bitmap)ResourceManager.GetObject("tpicon_pushmsg"); } }
        internal static Bitmap trial { get { return (Bitmap)ResourceManager.GetObject("trial"); } }
        internal static Bitmap two_persons { get { return (Bitmap)ResourceManager.GetObject("two_persons"); } }
        internal static Bitmap uncheck_gridview { get { return (Bitmap)ResourceManager.GetObject("uncheck_gridview"); } }
        internal static Bitmap uncheck_gridview_disable { get { return (Bitmap)ResourceManager.GetObject("uncheck_gridview_disable"); } }
        internal static Bitmap unlock_icon { get { return (Bitmap)ResourceManager.GetObject("unlock_icon"); } }
    }
}
