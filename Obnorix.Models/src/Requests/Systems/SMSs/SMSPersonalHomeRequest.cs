/*
 * Adds a school ID and a send-time CustomDateModel to the paginated request.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    /// <summary>
    /// 短信发送列表的请求
    /// </summary>
    [DataContract]
    public class SMSPersonalHomeRequest : PaginateRequest
    {
        private int _schoolId;
        /// <summary>
        /// Has no initializer, so it holds its type's default until a caller assigns it.
        /// </summary>
        private CustomDateModel _sendAt;

        /// <summary>
        /// 校区
        /// </summary>
        [DataMember]
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 短信发送时间
        /// </summary>
        [DataMember]
        public CustomDateModel SendAt
        {
            get { return _sendAt; }
            set { _sendAt = value; }
        }

    }
}
