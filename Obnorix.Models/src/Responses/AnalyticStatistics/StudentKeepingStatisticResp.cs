/*
 * Response for student keeping statistics, with two DataTables of keeping rates named for teachers
 * and for courses. The change-type constants take the distinct values 1, 2 and 3. An uninitialised
 * int holds 0, which matches none of them.
 */
using System.Data;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.AnalyticStatistics
{
    public class StudentKeepingStatisticResp : BaseResponse
    {
        /// <summary>
        /// 查询条件变更类型--保留
        /// </summary>
        public const int CHANGING_TYPE_KEEPING = 1;
        /// <summary>
        /// 查询条件变更类型--流失
        /// </summary>
        public const int CHANGING_TYPE_LOST = 2;
        /// <summary>
        /// 查询条件变更类型--新增
        /// </summary>
        public const int CHANGING_TYPE_NEW = 3;

        private DataTable _teacherKeepingRateDt;

        public DataTable TeacherKeepingRateDt
        {
            get { return _teacherKeepingRateDt; }
            set { _teacherKeepingRateDt = value; }
        }

        private DataTable _courseKeepingRateDt;

        public DataTable CourseKeepingRateDt
        {
            get { return _courseKeepingRateDt; }
            set { _courseKeepingRateDt = value; }
        }

    }
}
