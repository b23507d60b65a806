/*
 * Base receiver holding an id, a type code and a name. SMSReceiver builds on it and compares
 * receivers by ReceiverType and ReceiverId only, so ReceiverName plays no part in equality.
 */
using System;
 namespace Obnorix.Models.Tables.Systems.SMSs
 {
	/// <summary>
    /// 接收方
    /// </summary>
	public class BaseReceiverModel
	{
		private int _receiverId;
		private int _receiverType;
		private String _receiverName;

		/// <summary>
        /// 接受者ID
        /// </summary>
		public int ReceiverId
		{
		    get { return _receiverId; }
		    set { _receiverId = value; }
		}

		/// <summary>
        /// 接收者类型（学生、老师）
        /// </summary>
		public int ReceiverType
		{
		    get { return _receiverType; }
		    set { _receiverType = value; }
		}

		/// <summary>
        /// 接受者名称
        /// </summary>
		public String ReceiverName
		{
		    get { return _receiverName; }
		    set { _receiverName = value; }
		}
	}
}
