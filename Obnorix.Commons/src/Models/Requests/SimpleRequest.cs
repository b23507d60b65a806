/*
 * Wraps one message object of any type together with the operator name and session that it
 * inherits from BaseRequest.
 */
namespace Obnorix.Commons.Models.Requests
{
    /// <summary>
    /// 简单请求包装对象
    /// </summary>
    /// <typeparam name="MessageModel">待传输对象类</typeparam>
    public class SimpleRequest<MessageModel> : BaseRequest
    {
        /// <summary>
        /// 传输信息对象内容
        /// </summary>
        public MessageModel Message
        {
            get { return _message; }
            set { _message = value; }
        } 

        #region Member Variables
        private MessageModel _message;
        #endregion
    }
}
