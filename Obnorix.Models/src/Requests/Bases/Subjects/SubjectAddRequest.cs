/*
 * Carries a batch of subject name strings and the school they belong to in one request.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Bases.Subjects
{
    /// <summary>
    /// 批量添加科目请求
    /// </summary>
    [DataContract]
    public class SubjectAddRequest : BaseRequest
    {
        /// <summary>
        /// Names are stored as given, so duplicates, empty strings and nulls inside the list are
        /// not filtered here, and the list itself starts null.
        /// </summary>
        private IList<string> _subjectList;
        private int _schoolId;

        /// <summary>
        /// 科目列表
        /// </summary>
        [DataMember]
        public IList<string> SubjectList
        {
            get { return _subjectList; }
            set { _subjectList = value; }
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
    }
}
