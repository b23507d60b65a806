/*
 * Reports the outcome of a batch attendance cancel or premium confirm as two lists, so one batch
 * can partly succeed. Failures are BatchAttendError entries; successes are the course detail IDs
 * that went through.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using System.Collections.Generic;

namespace Obnorix.Models.Responses.Attendances.TeacherAttendances
{
    /// <summary>
    /// 批量课酬确认和撤销考勤响应
    /// </summary>
    public class BatchCancelAttendAndPremiumConfirmResponse:BaseResponse
    {
        private IList<BatchAttendError> _errorList;
        /// <summary>
        /// 错误列表
        /// </summary>
        public IList<BatchAttendError> ErrorList
        {
            get { return _errorList; }
            set { _errorList = value; }
        }
        /// <summary>
        /// Null until set; holds plain int IDs.
        /// </summary>
        private IList<int> _successCourseDetailIdList;
        /// <summary>
        /// 成功的课程详情ID列表
        /// </summary>
        public IList<int> SuccessCourseDetailIdList
        {
            get { return _successCourseDetailIdList; }
            set { _successCourseDetailIdList = value; }
        }
    }
   
}
