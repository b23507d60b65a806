/*
 * Asks for the states of a batch of students in one school, named by the string entries of
 * StudentList.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// 根据学生编号获取学生状态请求
    /// </summary>
    public class GetStudentStateByListReq : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 学生编号列表
        /// </summary>
        private IList<string> _studentList;

        /// <summary>
        /// Null until assigned. Duplicates or empty strings in the list are passed along unchanged.
        /// </summary>
        public IList<string> StudentList
        {
            get { return _studentList; }
            set { _studentList = value; }
        }
    }
}
