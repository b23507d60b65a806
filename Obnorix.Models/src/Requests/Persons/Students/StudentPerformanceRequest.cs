/*
 * Pages through one student's performance records. The critique date and the subject id are each
 * paired with a boolean named for them, IsCritiqueDate and IsSubjectId.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class StudentPerformanceRequest : PaginateRequest
    {
        /// <summary>
        /// Both booleans default to false on a new request.
        /// </summary>
        private bool _isCritiqueDate;
        /// <summary>
        /// A reference type, so it starts null until assigned.
        /// </summary>
        private Commons.Models.CustomDateModel _critiqueDate;

        private bool _isSubjectId;
        private int _subjectId;

        private int _studentId;

        public bool IsCritiqueDate
        {
            get { return _isCritiqueDate; }
            set { _isCritiqueDate = value; }
        }
        public Commons.Models.CustomDateModel CritiqueDate
        {
            get { return _critiqueDate; }
            set { _critiqueDate = value; }
        }
        public bool IsSubjectId
        {
            get { return _isSubjectId; }
            set { _isSubjectId = value; }
        }
        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }
    }
}
