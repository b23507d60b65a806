/*
 * Holds one course detail id with its school id as an entry for the batch cancel confirmation.
 * Both read 0 when unset.
 */
namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
{
    /// <summary>
    /// 批量取消点名确认框
    /// </summary>
    public class BatchCancelConfirm
    {
        private int courseDetailId;

        public int CourseDetailId
        {
            get { return courseDetailId; }
            set { courseDetailId = value; }
        }
        private int schoolId;

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
    }
}
