/*
 * Request that names one lesson by its lesson ID, together with the ID of the school the course
 * belongs to. Both are plain ints that stay 0 when unset.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    /// <summary>
    /// Adds no validation to what BaseRequest carries, so either ID can reach the server as 0.
    /// </summary>
    public class CancelAttendAndPremiumConfirmReq : BaseRequest
    {
        /// <summary>
        /// 课程所属学校ID
        /// </summary>
        private int _courseSchoolId;

        /// <summary>
        /// 课次ID
        /// </summary>
        private int _courseDetailId;

        /// <summary>
        /// 课程所属学校ID
        /// </summary>
        public int CourseSchoolId
        {
            get { return _courseSchoolId; }
            set { _courseSchoolId = value; }
        }

        /// <summary>
        /// 课次ID
        /// </summary>
        public int CourseDetailId
        {
            get { return _courseDetailId; }
            set { _courseDetailId = value; }
        }
    }
}
