/*
 * Carries a school ID, a grade ID and one boolean as query parameters. The IDs default to 0 and
 * the flag to false, so a request built without any setter calls sends zeros and false. It adds
 * these three DataMember properties to BaseRequest.
 */
using System.Runtime.Serialization;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// 分配学号请求
    /// </summary>
    [DataContract]
    public class StudentCardNumRequest : BaseRequest
    {
        /// <summary>
        /// These properties are marked DataMember so that
        /// DataContractSerializer carries them.
        /// </summary>
        private int _schoolId;
        private int _gradeId;
        /// <summary>
        /// This is the only bool in the request, and it is independent of SchoolId and GradeId.
        /// </summary>
        private bool _isNotAllot;

        #region 查询参数
        [DataMember]
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        [DataMember]
        public int GradeId
        {
            get { return _gradeId; }
            set { _gradeId = value; }
        }
        [DataMember]
        public bool IsNotAllot
        {
            get { return _isNotAllot; }
            set { _isNotAllot = value; }
        }
        #endregion
    }
}
