/*
 * Request naming a teacher and a school by ID, for looking up that teacher's last settled date.
 * Both IDs default to 0.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.TeacherSalarys
{
    /// <summary>
    /// Direct get/set over two ints with no range checks; everything else comes from BaseRequest.
    /// </summary>
    public class GetTeacherLastSettledDateReq : BaseRequest
    {
        /// <summary>
        /// 学校ID
        /// </summary>
        private int _schoolId;

        /// <summary>
        /// 老师ID
        /// </summary>
        private int _teacherId;

        /// <summary>
        /// 学校ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 老师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
    }
}
