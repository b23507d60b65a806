/*
 * Request pairing a school id with a list of int menu function ids. The setter keeps the assigned
 * list reference as is, with no check for null, empty or duplicate ids.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Bases.PushSwitchs
{
    public class SaveSchoolPushSwitchRequest : BaseRequest
    {
        private int _schoolId;
        private IList<int> _menuFunIdList;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public IList<int> MenuFunIdList
        {
            get { return _menuFunIdList; }
            set { _menuFunIdList = value; }
        }
    }
}
