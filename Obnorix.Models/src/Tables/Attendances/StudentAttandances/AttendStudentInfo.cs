/*
 * Declares AttendStudentInfo with no members, so its instances carry no data.
 */
namespace Obnorix.Models.Tables.Attendances.StudentAttandances
{
    public class AttendStudentInfo
    {
    }
}
