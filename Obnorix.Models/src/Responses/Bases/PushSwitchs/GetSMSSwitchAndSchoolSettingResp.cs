 /*
  * Response that returns two DataTables side by side: the school SMS switch settings and the
  * switch menu rows. Their column layouts are whatever the code filling them produces, and either
  * table stays null until assigned.
  */
 using Obnorix.Commons.Models;
 using Obnorix.Commons.Models.Responses;
using System.Data;

 namespace Obnorix.Models.Responses.Bases.PushSwitchs
 {
	/// <summary>
    /// 获取预设短信开关与学校的预设开关数据
    /// </summary>
	public class GetSMSSwitchAndSchoolSettingResp : BaseResponse
	{
	    private DataTable _schoolSMSSwitchTable;
        private DataTable _smsSwitchMenuTable;

		/// <summary>
        /// 校区短信开关配置数据表.
        /// </summary>
		public DataTable SchoolSMSSwitchTable
		{
            get { return _schoolSMSSwitchTable; }
            set { _schoolSMSSwitchTable = value; }
		}

        /// <summary>
        /// 开关菜单数据(PushMessageSwitchID,ParentID,名称)
        /// </summary>
        public DataTable SMSSwitchMenuTable
        {
            get { return _smsSwitchMenuTable; }
            set { _smsSwitchMenuTable = value; }
        }
	}
}
