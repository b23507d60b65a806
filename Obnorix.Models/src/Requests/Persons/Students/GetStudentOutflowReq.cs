/*
 * Pages student outflow records for one school, with an outflow date model and a student id. Each
 * of these is placed after its own boolean switch, and every property is a plain accessor over the
 * field declared next to it.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class GetStudentOutflowReq : PaginateRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        private bool _isOutflowAt;

        public bool IsOutflowAt
        {
            get { return _isOutflowAt; }
            set { _isOutflowAt = value; }
        }
        /// <summary>
        /// Null until assigned, whatever the value of IsOutflowAt.
        /// </summary>
        private CustomDateModel _outflowAt;

        public CustomDateModel OutflowAt
        {
            get { return _outflowAt; }
            set { _outflowAt = value; }
        }

        private bool _isStudentId;

        public bool IsStudentId
        {
            get { return _isStudentId; }
            set { _isStudentId = value; }
        }
        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

    }
}
