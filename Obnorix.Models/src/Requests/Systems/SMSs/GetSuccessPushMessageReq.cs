/*
 * Pages pushed messages. It holds school, account type, account id and operator filters, plus a
 * send date with its own switch.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Requests.Systems.SMSs
{
	public class GetSuccessPushMessageReq : PaginateRequest
	{

		/// <summary>
		/// These four ids start at -1 instead of 0, so a new request reports -1 for each until a
		/// caller assigns it; the send date switch still starts false and the date starts null.
		/// </summary>
		private int _schoolId = -1;
		
		private int _accountType = -1;
		
		private int _accountId = -1;
		
		private int _operatorId = -1;
		
		private bool _isSSendDate;
		
		private CustomDateModel _sendDate;
		
		public int SchoolId
		{
			get
			{
				return _schoolId;
			}
			set
			{
				_schoolId = value;
			}
		}

		public int AccountType
		{
			get
			{
				return _accountType;
			}
			set
			{
				_accountType = value;
			}
		}

		public int AccountId
		{
			get
			{
				return _accountId;
			}
			set
			{
				_accountId = value;
			}
		}

		public int OperatorId
		{
			get
			{
				return _operatorId;
			}
			set
			{
				_operatorId = value;
			}
		}

		public bool IsSSendDate
		{
			get
			{
				return _isSSendDate;
			}
			set
			{
				_isSSendDate = value;
			}
		}
		
		public CustomDateModel SendDate
		{
			get
			{
				return _sendDate;
			}
			set
			{
				_sendDate = value;
			}
		}
	}
}
