/*
 * Wraps a single course ID in a serializable request. The class is not sealed, so other requests
 * can extend it and inherit CourseId.
 */
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 课程基础请求
    /// </summary>
    [DataContract]
    public class BaseCourseReq : BaseRequest
    {
        private int _courseId;

        /// <summary>
        /// 课程ID
        /// </summary>
        [DataMember]
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
    }
}
