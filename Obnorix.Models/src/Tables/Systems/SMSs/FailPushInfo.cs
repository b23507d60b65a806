/*
 * Pairs a receiver name with the content sent for a failed push; either string may be null.
 */
namespace Obnorix.Models.Tables.Systems.SMSs
{
    public class FailPushInfo
    {
        private string _receiverName;

        public string ReceiverName
        {
            get { return _receiverName; }
            set { _receiverName = value; }
        }

        private string _sendContent;

        public string SendContent
        {
            get { return _sendContent; }
            set { _sendContent = value; }
        }
    }
}
