/*
 * Response listing StudentMemberRiseHistory entries and combo entries for students to upgrade,
 * plus a student count. StudentCount is its own field, not UpgradeStudentList.Count, so the two
 * can differ unless the producer sets them together.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class StudentMemberRiseDetailResp : BaseResponse
    {
        private IList<StudentMemberRiseHistory> _upgradeConditionList;

        public IList<StudentMemberRiseHistory> UpgradeConditionList
        {
            get { return _upgradeConditionList; }
            set { _upgradeConditionList = value; }
        }

        private IList<ComboBoxEntry> _upgradeStudentList;

        public IList<ComboBoxEntry> UpgradeStudentList
        {
            get { return _upgradeStudentList; }
            set { _upgradeStudentList = value; }
        }

        /// <summary>
        /// Stays 0 when unset, even if the list holds entries.
        /// </summary>
        private int _studentCount;

        public int StudentCount
        {
            get { return _studentCount; }
            set { _studentCount = value; }
        }
    }
}
