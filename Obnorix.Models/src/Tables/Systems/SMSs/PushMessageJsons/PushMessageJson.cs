/*
 * Push message payload that extends PushBaseJson with a count and a message list. Count is stored
 * separately and is not kept equal to the number of entries in Messages.
 */
using System.Collections.Generic;
 namespace Obnorix.Models.Tables.Systems.SMSs.PushMessageJsons
 {
	public class PushMessageJson : PushBaseJson 
	{
		private int _count;
		private IList<MessageDetailJson> _messages;

		public int Count
		{
		    get { return _count; }
		    set { _count = value; }
		}

		public IList<MessageDetailJson> Messages
		{
		    get { return _messages; }
		    set { _messages = value; }
		}
	}
}
