/*
 * Response for the student rise page. It carries only MemberList, a ComboBoxEntry list that is
 * null until assigned.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Responses.Persons.Students
{
    /// <summary>
    /// 学员升学页面响应
    /// </summary>
    public class StudentRiseMemberResponse : BaseResponse
    {
        /// <summary>
        /// 班级成员列表
        /// </summary>
        private IList<ComboBoxEntry> _memberList;
        public IList<ComboBoxEntry> MemberList
        {
            get { return _memberList; }
            set { _memberList = value; }
        }
    }
}
