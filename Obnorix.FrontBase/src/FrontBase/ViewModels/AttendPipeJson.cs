/*
 * Envelope for messages on the attendance pipe: an AttendMessageType tag plus a string payload.
 * ToString serializes the whole object with Json.NET's default settings, so the payload travels as
 * a JSON string inside it.
 */
using Newtonsoft.Json;

namespace Obnorix.FrontBase.ViewModels
{
    /// <summary>
    /// 考勤管道通讯格式
    /// {
    ///     "AttendMessageType"："AttendBroadcast"
    /// }
    /// </summary>
    public class AttendPipeJson
    {
        private AttendMessageType _attendMessageType;
        private string _message;

        public AttendMessageType AttendMessageType
        {
            get { return _attendMessageType; }
            set { _attendMessageType = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
