/*
 * Defines two small types for pushed messages. PushMessageReceiver names one recipient by id,
 * integer type and display name, and MessageSendReturn reports whether a send succeeded along with
 * a remark.
 */
namespace Obnorix.Models.Tables.Systems.SMSs
{
    public class PushMessageReceiver
    {
        private int _receiverId;
        public int ReceiverId
        {
            get { return _receiverId; }
            set { _receiverId = value; }
        }

        /// <summary>
        /// An integer code that defaults to 0; its values are not defined in this file.
        /// </summary>
        private int _receiverType;
        public int ReceiverType
        {
            get { return _receiverType; }
            set { _receiverType = value; }
        }

        private string _receiverName;
        public string ReceiverName
        {
            get { return _receiverName; }
            set { _receiverName = value; }
        }

    }

    public class MessageSendReturn
    {
        /// <summary>
        /// False by default, so a MessageSendReturn that is never filled in reads as not
        /// successful.
        /// </summary>
        private bool _isSuccess;
        public bool IsSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }

        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
