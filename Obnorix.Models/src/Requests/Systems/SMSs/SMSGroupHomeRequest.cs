/*
 * Adds a school id and a send-date filter to PaginateRequest. SendAt stays null until it is set.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs
{
    public class SMSGroupHomeRequest : PaginateRequest
    {
        private int _schoolId;
        private CustomDateModel _sendAt;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public CustomDateModel SendAt
        {
            get { return _sendAt; }
            set { _sendAt = value; }
        }
    }
}
