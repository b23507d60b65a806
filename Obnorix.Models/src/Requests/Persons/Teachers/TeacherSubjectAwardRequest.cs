/*
 * Request naming a grade id and a subject id; both ints stay 0 when a caller does not set them.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class TeacherSubjectAwardRequest : BaseRequest
    {
        private int _gradeId;

        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }

        private int _subjectId;

        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

    }
}
