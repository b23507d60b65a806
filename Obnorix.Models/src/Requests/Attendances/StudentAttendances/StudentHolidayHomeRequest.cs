/*
 * Paged search request whose filters come in pairs, each a bool flag and a value: student id,
 * school id and attendance date. The flag and its value are separate fields with plain accessors.
 * Setting a value therefore leaves its flag false, and a consumer has to read both to know whether
 * a filter applies.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.StudentAttendances
{
    public class StudentHolidayHomeRequest : PaginateRequest
    {
        /// <summary>
        /// Read and written through IsStudentId, while SStudentId uses its own field beside it.
        /// </summary>
        private bool _isSStudentId;

        public bool IsStudentId
        {
            get { return _isSStudentId; }
            set { _isSStudentId = value; }
        }
        private int _sStudentId;

        public int SStudentId
        {
            get { return _sStudentId; }
            set { _sStudentId = value; }
        }
        private bool _isSSchoolId;

        public bool IsSSchoolId
        {
            get { return _isSSchoolId; }
            set { _isSSchoolId = value; }
        }
        private int _sSchoolid;

        public int SSchoolId
        {
            get { return _sSchoolid; }
            set { _sSchoolid = value; }
        }
        private bool _isSAttendanceDate;

        public bool IsSAttendanceDate
        {
            get { return _isSAttendanceDate; }
            set { _isSAttendanceDate = value; }
        }
        private CustomDateModel _sAttendanceDate;

        public CustomDateModel SAttendanceDate
        {
            get { return _sAttendanceDate; }
            set { _sAttendanceDate = value; }
        }
    }
}
