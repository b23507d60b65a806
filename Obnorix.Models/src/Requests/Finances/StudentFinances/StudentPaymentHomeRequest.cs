/*
 * Pages a student payment list with five search criteria: payment number, order number, school,
 * student and search date. Each criterion is stored next to its own boolean switch, and a separate
 * first-load switch is added. All properties are bare field accessors, so switches and values are
 * set independently.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;


namespace Obnorix.Models.Requests.Finances.StudentFinances
{
	public class StudentPaymentHomeRequest : PaginateRequest
	{
		private bool _isPaymentNum;
		private string sPaymentNum;
		private bool _isOrderNum;
		/// <summary>
		/// The order number and school id are long here, while the student id is int.
		/// </summary>
		private long sOrderNum;
		private bool _isFirstLoad;
		private bool _isSchoolId;
		private long sSchoolId;
		private bool _isSStudentId;
		private int _sStudentId;
		private bool _isSearchDate;
		private CustomDateModel _sSearchDate;

		public bool IsPaymentNum
		{
			get
			{
				return _isPaymentNum;
			}
			set
			{
				_isPaymentNum = value;
			}
		}

		public string SPaymentNum
		{
			get
			{
				return sPaymentNum;
			}
			set
			{
				sPaymentNum = value;
			}
		}

		public bool IsOrderNum
		{
			get
			{
				return _isOrderNum;
			}
			set
			{
				_isOrderNum = value;
			}
		}

		public long SOrderNum
		{
			get
			{
				return sOrderNum;
			}
			set
			{
				sOrderNum = value;
			}
		}

		/// <summary>
		/// Exposed as FirstLoad but backed by _isFirstLoad.
		/// </summary>
		public bool FirstLoad
		{
			get
			{
				return this._isFirstLoad;
			}
			set
			{
				_isFirstLoad = value;
			}
		}

		public bool IsSchoolId
		{
			get
			{
				return _isSchoolId;
			}
			set
			{
				_isSchoolId = value;
			}
		}

		public long SSchoolId
		{
			get
			{
				return sSchoolId;
			}
			set
			{
				sSchoolId = value;
			}
		}

		/// <summary>
		/// Reads and writes _isSStudentId.
		/// </summary>
		public bool ISStudentId
		{
			get
			{
				return _isSStudentId;
			}
			set
			{
				_isSStudentId = value;
			}
		}

		public int SStudentId
		{
			get
			{
				return _sStudentId;
			}
			set
			{
				_sStudentId = value;
			}
		}

		public bool IsSearchDate
		{
			get
			{
				return _isSearchDate;
			}
			set
			{
				_isSearchDate = value;
			}
		}

		/// <summary>
		/// Backed by _sSearchDate, which is null until assigned.
		/// </summary>
		public CustomDateModel SSSearchDate
		{
			get
			{
				return _sSearchDate;
			}
			set
			{
				_sSearchDate = value;
			}
		}
	}
}
