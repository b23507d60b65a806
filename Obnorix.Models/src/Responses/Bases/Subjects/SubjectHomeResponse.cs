/*
 * Returns a subject table and a school-subject table side by side, in the same shape as
 * CoursetypeHomeResponse. Both stay null unless the producer sets them.
 */
using System.Data;

using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Bases.Subjects
{
    public class SubjectHomeResponse : BaseResponse
    {
        private DataTable _schoolSubjectTable;
        public DataTable SchoolSubjectTable
        {
            get { return _schoolSubjectTable; }
            set { _schoolSubjectTable = value; }
        }

        private DataTable _subjectTable;
        public DataTable SubjectTable
        {
            get { return _subjectTable; }
            set { _subjectTable = value; }
        }
    }
}
