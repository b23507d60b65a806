/*
 * Request model whose only addition to its SimpleRequest<StudentAttendance> base is one boolean
 * flag, which reads false until a caller sets it.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Attendances.StudentAttandances;

namespace Obnorix.Models.Requests.Attendances.StudentAttendances
{
    /// <summary>
    /// 学员考勤-请假扣费用请求模型
    /// </summary>
    public class StudentLeaveCourseRequest : SimpleRequest<StudentAttendance>
    {
        private bool _isLeave; //是否请假

        public bool IsLeave
        {
            get { return _isLeave; }
            set { _isLeave = value; }
        }
    }
}
