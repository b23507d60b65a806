/*
 * Response returning two DataTables, one for school push switches and one for push switch menus.
 * Their columns are defined by whoever fills them, and either table may be null.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Bases.PushSwitchs
{
    public class GetPushSwitchAndSchoolSettingResp:BaseResponse
    {
        private DataTable _schoolPushSwitchTable;

        public DataTable SchoolPushSwitchTable
        {
            get { return _schoolPushSwitchTable; }
            set { _schoolPushSwitchTable = value; }
        }
        private DataTable _pushSwitchMenuTable;

        public DataTable PushSwitchMenuTable
        {
            get { return _pushSwitchMenuTable; }
            set { _pushSwitchMenuTable = value; }
        }
    }
}
