/*
 * Carries a student ID and a course ID together in one request. Both default to 0, and the class
 * does not check that either has been set.
 */
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    ///  教材URL请求
    /// </summary>
    [DataContract]
    public class MaterialRemoveInitDataReq: BaseRequest
    {
        private int _studentId;
        private int _courseId;

        /// <summary>
        /// 学生ID
        /// </summary>
        [DataMember]
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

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
