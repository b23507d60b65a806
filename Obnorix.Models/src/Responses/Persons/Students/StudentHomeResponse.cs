/*
 * Paged response of Student records that also carries grade and member combo lists. Grades use the
 * non-generic ComboBoxEntry, and members use the <string, int> form. Both lists are null until
 * set.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class StudentHomeResponse : PaginateResponse<Student>
    {
        private IList<ComboBoxEntry> _gradeList;

        public IList<ComboBoxEntry> GradeList
        {
            get { return _gradeList; }
            set { _gradeList = value; }
        }

        private IList<ComboBoxEntry<string, int>> _memberList;

        public IList<ComboBoxEntry<string, int>> MemberList
        {
            get { return _memberList; }
            set { _memberList = value; }
        }
    }
}
