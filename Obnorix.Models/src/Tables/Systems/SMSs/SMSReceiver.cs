/*
 * SMS receiver that adds a phone number to BaseReceiverModel, with equality based on receiver type
 * and id.
 */
using System;
 namespace Obnorix.Models.Tables.Systems.SMSs
 {
	/// <summary>
    /// 短信接受方
    /// </summary>
	public class SMSReceiver : BaseReceiverModel
	{
		private String _phone;
		/// <summary>
        /// 接受者手机号
        /// </summary>
		public String Phone
		{
		    get { return _phone; }
		    set { _phone = value; }
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// Requires exactly the same runtime type, so a subclass instance never equals an
			// SMSReceiver; Phone is not compared.
			if (!obj.GetType().Equals(this.GetType()))
			{
				return false;
			}
			SMSReceiver sr = null;
			sr = (SMSReceiver) obj;
			return ReceiverType == sr.ReceiverType && ReceiverId == sr.ReceiverId;
		}

		public override int GetHashCode()
		{
			// Adds the type to the id's hash, which for an int is the value itself: type 1 with id
			// 42 gives 43, and type 0 with id 43 also gives 43. Equals still tells those two
			// apart.
			int result = ReceiverType;
			result += ReceiverId.GetHashCode();
			return result.GetHashCode();
		}

	}
}
