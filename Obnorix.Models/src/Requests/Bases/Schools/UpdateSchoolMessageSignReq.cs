/*
 * Carries a school id and a message-sign string to update; MessageSign is null until set, and
 * nothing here checks its length or content.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Schools
{
    public class UpdateSchoolMessageSignReq: BaseRequest
    {
        private int _schoolId;
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }

        private string _messageSign;
        public string MessageSign { get { return _messageSign; } set { _messageSign = value; } }
    }
}
