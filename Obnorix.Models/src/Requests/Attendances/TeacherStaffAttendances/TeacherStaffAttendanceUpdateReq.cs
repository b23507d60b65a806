/*
 * Empty subclass of SimpleRequest that fixes its type argument to TeacherStaffAttendance and adds
 * no members.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Attendances.TeacherStaffAttandances;

namespace Obnorix.Models.Requests.Attendances.TeacherStaffAttendances
{
    public class TeacherStaffAttendanceUpdateReq : SimpleRequest<TeacherStaffAttendance>
    {
    }
}
