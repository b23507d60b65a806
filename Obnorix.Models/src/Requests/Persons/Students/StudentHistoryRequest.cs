/*
 * Adds one student ID to the paginated request, so the paging values and the student travel
 * together.
 */
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Persons.Students
{
    /// <summary>
    /// 获取学生异动
    /// </summary>
    [DataContract]
    public class StudentHistoryRequest : PaginateRequest
    {
        private int studentId;

        /// <summary>
        /// 学生Id
        /// </summary>
        [DataMember]
        public int StudentId
        {
            get { return studentId; }
            set { studentId = value; }
        }
    }
}
