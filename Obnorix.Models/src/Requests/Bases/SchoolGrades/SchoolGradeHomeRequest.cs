/*
 * Extends the paginated request with a school ID and two boolean flags. IsSSchoolId is stored
 * apart from SchoolId, so the class itself does not tie them together. A new instance has both
 * flags false and SchoolId 0, and only the three DataMember properties are added to the
 * PaginateRequest contract.
 */
using System.Runtime.Serialization;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.SchoolGrades
{
    [DataContract]
    public class SchoolGradeHomeRequest : PaginateRequest
    {
        private bool _isSSchoolId;
        private int _schoolId;
        private bool _isReturnGrade;

        /// <summary>
        /// 是否检索门店
        /// </summary>
        [DataMember]
        public bool IsSSchoolId
        {
            get { return _isSSchoolId; }
            set { _isSSchoolId = value; }
        }
        /// <summary>
        /// 门店ID
        /// </summary>
        [DataMember]
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        /// <summary>
        /// 是否返回：年级
        /// </summary>
        [DataMember]
        public bool IsReturnGrade
        {
            get { return _isReturnGrade; }
            set { _isReturnGrade = value; }
        }
    }
}
