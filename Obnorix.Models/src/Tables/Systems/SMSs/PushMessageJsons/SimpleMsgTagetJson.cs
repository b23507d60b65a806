 /*
  * Message target holding a type code and an account id; it inherits the TYPE_STUDENT and
  * TYPE_TEACHER constants from ReceiverType.
  */
 namespace Obnorix.Models.Tables.Systems.SMSs.PushMessageJsons
 {
	public class SimpleMsgTagetJson : ReceiverType 
	{
		private int _type;
		private int _accountId;

		/// <summary>
        /// １老师２学生
        /// </summary>
		public int Type
		{
		    get { return _type; }
		    set { _type = value; }
		}

		public int AccountId
		{
		    get { return _accountId; }
		    set { _accountId = value; }
		}
	}
}
