/*
 * Names one course issue record by ID, together with a school ID, in a single request.
 */
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    ///  删除课后课程处理请求
    /// </summary>
    [DataContract]
    public class DeleteCourseIssueReq : BaseRequest
    {
        /// <summary>
        /// These fields lack the underscore prefix used in the other requests. Only the property
        /// names CourseIssueId and SchoolId appear in the serialized contract.
        /// </summary>
        private int courseIssueId;
        private int schoolId;

        /// <summary>
        /// 需删除课后课程处理ID
        /// </summary>
        [DataMember]
        public int CourseIssueId {
            get {return courseIssueId;}
            set {courseIssueId = value;}
        }
        /// <summary>
        /// 门店ID
        /// </summary>
        [DataMember]
        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
    }
}
