/*
 * Request parameters for one student's contact details: a student id plus address and school
 * strings, stored without checks. StudentId is 0 and both strings are null until set.
 */
using Obnorix.Commons.Models.Requests;
 namespace Obnorix.Models.Requests.Persons.Students
 {
	/// <summary>
    /// 联系方式请求参数
    /// </summary>
	public class ContactRequest : BaseRequest
	{
        private int studentId;
        private string _address;
        private string _school;

        /// <summary>
        /// studentId
        /// </summary>
        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }

        /// <summary>
        /// 住址
        /// </summary>
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

		/// <summary>
        /// 学校
		/// </summary>
		public string School
		{
            get { return _school; }
            set { _school = value; }
		}
	}
}
