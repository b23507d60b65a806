/*
 * Response holding three lists of combo box entries for use before a course sign-up: grades,
 * members and adverts. GradeList uses the non-generic ComboBoxEntry, while MemberList and
 * AdvertList use ComboBoxEntry<string, int>. Entries of the two kinds therefore cannot be mixed in
 * one list.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class CourseStudentBeforeSignUpResponse : BaseResponse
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

        private IList<ComboBoxEntry<string, int>> _advertList;

        public IList<ComboBoxEntry<string, int>> AdvertList
        {
            get { return _advertList; }
            set { _advertList = value; }
        }
    }
}
