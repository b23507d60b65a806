/*
 * A reply that holds a teacher table and a teacher-subject table beside the BaseResponse fields.
 * Both are plain references that stay null until set, and this type does nothing to link the rows
 * of one table to the other.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Persons.Teachers
{
    /// <summary>
    /// 教师及其科目响应
    /// </summary>
    public class TeacherAndSubjectResponse : BaseResponse
    {
        private DataTable _teacherDt;
        private DataTable _teacherSubjectDt;

        /// <summary>
        /// 教师表
        /// </summary>
        public DataTable TeacherDt
        {
            get { return _teacherDt; }
            set { _teacherDt = value; }
        }
        /// <summary>
        /// 教师科目表
        /// </summary>
        public DataTable TeacherSubjectDt
        {
            get { return _teacherSubjectDt; }
            set { _teacherSubjectDt = value; }
        }
    }
}
