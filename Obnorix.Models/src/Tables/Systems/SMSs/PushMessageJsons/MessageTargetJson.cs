/*
 * Target of one pushed message: a name, an int type, an account id and a respond flag, all as
 * plain get and set properties.
 */
namespace Obnorix.Models.Tables.Systems.SMSs.PushMessageJsons
{
    /// <summary>
    /// 消息推送目标
    /// </summary>
    public class MessageTargetJson
    {
        private string _name;
        ///<summary>
        /// 姓名
        ///</summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _type;
        ///<summary>
        /// 类型
        ///</summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _accountId;
        ///<summary>
        /// 账户Id
        ///</summary>
        public int AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }

        /// <summary>
        /// Respond is false, the ints are 0 and Name is null until set. No constants for Type are
        /// defined here.
        /// </summary>
        private bool _respond;
        ///<summary>
        /// 是否回应
        ///</summary>
        public bool Respond
        {
            get { return _respond; }
            set { _respond = value; }
        }
    }
}
