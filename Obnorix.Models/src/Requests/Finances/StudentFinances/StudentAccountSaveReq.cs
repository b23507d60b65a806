/*
 * Identifies one student and the school that student belongs to in a save request. Both IDs
 * default to 0, and nothing here checks that the student actually belongs to that school.
 */
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    /// <summary>
    /// 保存余额通过学生
    /// </summary>
    [DataContract]
    public class StudentAccountSaveReq : BaseRequest
    {
        private int _schoolId;
        private int _studentId;

        /// <summary>
        /// 学员所属校区ID
        /// </summary>
        [DataMember]
        public int SchoolId 
        {
            get {return _schoolId;}
            set {_schoolId = value;}
        }

        /// <summary>
        /// 学员Id
        /// </summary>
        [DataMember]
        public int StudentId 
        {
            get {return _studentId;}
            set {_studentId = value;}
        }

    }
}
