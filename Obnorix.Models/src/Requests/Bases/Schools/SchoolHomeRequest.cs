/*
 * Holds a name search string and a separate boolean switch for it on top of BaseRequest; SName
 * stays null until set.
 */
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Bases.Schools
{
	public class SchoolHomeRequest : BaseRequest
	{
		private bool _isSName;
		private string _sName;
		
		public bool IsSName
		{
			get
			{
				return _isSName;
			}
			set
			{
				_isSName = value;
			}
		}
		
		public string SName
		{
			get
			{
				return _sName;
			}
			set
			{
				_sName = value;
			}
		}
	}
}
