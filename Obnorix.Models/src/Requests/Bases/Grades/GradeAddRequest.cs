/*
 * Carries a list of grade names together with the school ID they are added to.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Bases.Grades
{
    /// <summary>
    /// 年级列表
    /// </summary>
    public class GradeAddRequest:BaseRequest
    {
        /// <summary>
        /// Null until set; each entry is one grade name as a string.
        /// </summary>
        private IList<string> _gradeList;
        /// <summary>
        /// 年级列表
        /// </summary>
        public IList<string> GradeList { get { return _gradeList; } set { _gradeList = value; } }
        private int _schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }
    }
}
