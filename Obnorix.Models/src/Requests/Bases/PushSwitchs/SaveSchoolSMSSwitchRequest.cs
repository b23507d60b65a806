/*
 * Request body on top of BaseRequest that pairs a school id with a list of menu function ids.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Bases.PushSwitchs
{
    public class SaveSchoolSMSSwitchRequest: BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// Null until assigned; a null list and an empty list are different values here.
        /// </summary>
        private IList<int> _menuFunIdList;

        public IList<int> MenuFunIdList
        {
            get { return _menuFunIdList; }
            set { _menuFunIdList = value; }
        }
    }
}
