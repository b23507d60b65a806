/*
 * Asks for the students of one course, given by CourseId, with a flag for whether those still
 * waiting for roll call are included.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class GetCourseCompareStudentsReq : BaseRequest
    {
        private int _courseId;
        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId { get {return _courseId;} set {_courseId = value;}}

        private bool _isIncludeWaitingAttend;
        /// <summary>
        /// 是否包括等待点名
        /// </summary>
        public bool IsIncludeWaitingAttend { get { return _isIncludeWaitingAttend; } set { _isIncludeWaitingAttend = value; } }
    }
}
