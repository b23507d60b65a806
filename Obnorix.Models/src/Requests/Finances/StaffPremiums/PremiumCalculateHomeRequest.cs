/*
 * Pages premium calculation data for one school. It holds a CustomDateModel for the premium date
 * and a staff id stored beside the IsSStaff switch; fields default to 0, false and null.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;


namespace Obnorix.Models.Requests.Finances.StaffPremiums
{
	public class PremiumCalculateHomeRequest : PaginateRequest
	{
		private int _schoolId;
		
		private CustomDateModel _premiumDate;
		
		private bool _isSStaff;
		
		private int _staffId;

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
		
		public CustomDateModel PremiumDate
		{
			get
			{
				return _premiumDate;
			}
			set
			{
				_premiumDate = value;
			}
		}
		
		public bool IsSStaff
		{
			get
			{
				return _isSStaff;
			}
			set
			{
				_isSStaff = value;
			}
		}
		
		public int StaffId
		{
			get
			{
				return _staffId;
			}
			set
			{
				_staffId = value;
			}
		}
	}
}
