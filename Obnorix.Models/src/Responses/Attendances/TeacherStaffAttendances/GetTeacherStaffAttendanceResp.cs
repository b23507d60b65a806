/*
 * Single-item attendance response that adds a last-settled date stored as a string, so its format
 * is whatever the producer wrote.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Attendances.TeacherStaffAttandances;

namespace Obnorix.Models.Responses.Attendances.TeacherStaffAttendances
{
    public class GetTeacherStaffAttendanceResp : SimpleResponse<TeacherStaffAttendance>
    {
        private string _lastSettledDate;

        public string LastSettledDate
        {
            get { return _lastSettledDate; }
            set { _lastSettledDate = value; }
        }
    }
}
