/*
 * Pairs a student ID with a mobile phone number for an update.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// 学生手机号更新请求
    /// </summary>
    public class StudentMobilephoneUpdateReq : BaseRequest
    {
        private int _studentId;
        /// <summary>
        /// 学生ID
        /// </summary>
        public int StudentId { get { return _studentId; } set { _studentId = value; } }
        /// <summary>
        /// Held as a string, so leading zeros and symbols are kept; the setter applies no format
        /// check, and the value is null until set.
        /// </summary>
        private string _mobilephone;
        /// <summary>
        /// 手机号码
        /// </summary>
        public string Mobilephone { get { return _mobilephone; } set { _mobilephone = value; } }
    }
}
