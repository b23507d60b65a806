/*
 * Holds the input for topping up a student account: school, student id and name, top-up type,
 * amount, remark, receipt number, and whether to send an SMS with a given signature. No field is
 * validated here, so the amount range and the type values are left to whatever code reads the
 * request.
 */
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Finances.StudentFinances
{
	public class StudentTopupRequest : BaseRequest
	{
		private int _schoolId;
		private string _studentName;
		private bool _isSendSMS;
		private string _smsSign;
		private int _topupType;
		private int _studentId;
		/// <summary>
		/// The amount is a double, so it carries binary floating-point rounding, unlike the decimal
		/// Premium on order requests.
		/// </summary>
		private double _topupAmount;
		private string _remark;
		private string _receiptNum;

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
		
		public string StudentName
		{
			get
			{
				return _studentName;
			}
			set
			{
				_studentName = value;
			}
		}
		
		public bool IsSendSMS
		{
			get
			{
				return _isSendSMS;
			}
			set
			{
				_isSendSMS = value;
			}
		}
		
		public string SMSSign
		{
			get
			{
				return _smsSign;
			}
			set
			{
				_smsSign = value;
			}
		}
		
		public int TopupType
		{
			get
			{
				return _topupType;
			}
			set
			{
				_topupType = value;
			}
		}
		
		public int StudentId
		{
			get
			{
				return _studentId;
			}
			set
			{
				_studentId = value;
			}
		}
		
		public double TopupAmount
		{
			get
			{
				return _topupAmount;
			}
			set
			{
				_topupAmount = value;
			}
		}
		
		public string Remark
		{
			get
			{
				return _remark;
			}
			set
			{
				_remark = value;
			}
		}
		
		public string ReceiptNum
		{
			get
			{
				return _receiptNum;
			}
			set
			{
				_receiptNum = value;
			}
		}

	}
}
