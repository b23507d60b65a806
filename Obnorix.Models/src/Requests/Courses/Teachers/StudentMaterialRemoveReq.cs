/*
 * Names one student's textbook record to void, using both the student ID and the ID of that
 * student's textbook record.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 作废学员教材请求
    /// </summary>
    public class StudentMaterialRemoveReq : BaseRequest
    {
        private int _studentId;
        /// <summary>
        /// 学生ID
        /// </summary>
        public int StudentId { get { return _studentId; } set { _studentId = value; } } 
        /// <summary>
        /// Both IDs default to 0 when unset.
        /// </summary>
        private int _studentMaterialId;
        /// <summary>
        /// 学生教材ID
        /// </summary>
        public int StudentMaterialId { get { return _studentMaterialId; } set { _studentMaterialId = value; } }
    }
}
