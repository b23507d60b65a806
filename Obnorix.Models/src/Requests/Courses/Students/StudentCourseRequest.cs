using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Students;

namespace Obnorix.Models.Requests.Courses.Students
{
    /// <summary>
    ///     按课程查看之请求对象
    /// </summary>
    public class StudentCourseRequest : PaginateRequest
    {
        /// <summary>
        /// Each Is flag is paired with the value below it; while the flag is false (the default),
        /// the paired value is left at 0 or null and cannot be told apart from a real 0.
        /// </summary>
        private bool _isSchoolId;

        /// <summary>
        ///     校区Id
        /// </summary>
        private int _schoolId;

        /// <summary>
        /// Paired with StudentId below; keep the flag and the id in step when either changes.
        /// </summary>
        private bool _isStudentId;

        /// <summary>
        ///     学生Id
        /// </summary>
        private int _studentId;

        /// <summary>
        /// Paired with SSSearchDate; the date model stays null unless assigned, even when this flag
        /// is set.
        /// </summary>
        private bool _isSearchDate;

        /// <summary>
        ///     查询日期
        /// </summary>
        private CustomDateModel _sSearchDate;

        /// <summary>
        ///     获取是否给SchoolId赋值
        /// </summary>
        /// <returns> 是否给SchoolId赋值 </returns>
        public bool IsSchoolId
        {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }

        /// <summary>
        ///     获取校区Id
        /// </summary>
        /// <returns> 校区Id </returns>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        ///     获取是否给StudentId赋值
        /// </summary>
        /// <returns> 是否给StudentId赋值 </returns>
        public bool IsStudentId
        {
            get { return _isStudentId; }
            set { _isStudentId = value; }
        }

        /// <summary>
        ///     获取学生Id
        /// </summary>
        /// <returns> 学生Id </returns>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        ///     获取是否给SearchDate赋值
        /// </summary>
        /// <returns> 是否给SearchDate赋值 </returns>
        public bool IsSearchDate
        {
            get { return _isSearchDate; }
            set { this._isSearchDate = value; }
        }

        /// <summary>
        ///     获取查询日期
        /// </summary>
        /// <returns> SSSearchDate </returns>
        public CustomDateModel SSSearchDate
        {
            // The property name SSSearchDate does not match the field name; rename both together
            // if either changes.
            get { return _sSearchDate; }
            set { this._sSearchDate = value; }
        }
    }
}
