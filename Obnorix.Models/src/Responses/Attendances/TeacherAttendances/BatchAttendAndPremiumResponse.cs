/*
 * Reports the outcome of a batch attendance and premium operation as two lists: BatchAttendError
 * entries for failures, and the ids of the course details that succeeded.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;

namespace Obnorix.Models.Responses.Attendances.TeacherAttendances
{
    public class BatchAttendAndPremiumResponse : BaseResponse
    {
        /// <summary>
        /// Both lists start null and nothing here fills them, so a response that sets neither has
        /// null lists, not empty ones.
        /// </summary>
        private IList<BatchAttendError> _errorList;

        private IList<int> _successCourseDetailIdList;

        public IList<BatchAttendError> ErrorList
        {
            get
            {
                return _errorList;
            }
            set
            {
                _errorList = value;
            }
        }

        public IList<int> SuccessCourseDetailIdList
        {
            get
            {
                return _successCourseDetailIdList;
            }
            set
            {
                _successCourseDetailIdList = value;
            }
        }
    }
}
