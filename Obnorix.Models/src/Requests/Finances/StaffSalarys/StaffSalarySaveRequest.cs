/*
 * Carries a staff salary settlement: the settled year-month, a start and end date, the school and
 * operator ids, and the list of StaffSalarySave rows. Every property is a plain field accessor on
 * BaseRequest.
 */
using System;
using System.Collections.Generic;
using Obnorix.Models.Tables.Finances.StaffSalarys;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StaffSalarys
{
	public class StaffSalarySaveRequest:BaseRequest
	{
		/// <summary>
		/// Held as a full DateTime, so it carries a day and a time component as well as the year
		/// and month.
		/// </summary>
		private DateTime _salarySettledYearMonth;

		/// <summary>
		/// Nothing here ties StartDate to EndDate, so either order is accepted.
		/// </summary>
		private DateTime _startDate;

		private DateTime _endDate;

		private int _schoolId;

		private int _operatorId;

		private IList<StaffSalarySave> _staffSalarySaveList;

		public IList<StaffSalarySave> StaffSalarySaveList
		{
			get { return _staffSalarySaveList; }
			set { _staffSalarySaveList = value; }
		}

		public DateTime SalarySettledYearMonth
		{
			get
			{
				return _salarySettledYearMonth;
			}
			set
			{
				_salarySettledYearMonth = value;
			}
		}

		public DateTime StartDate
		{
			get
			{
				return this._startDate;
			}
			set
			{
				_startDate = value;
			}
		}

		public DateTime EndDate
		{
			get
			{
				return _endDate;
			}
			set
			{
				_endDate = value;
			}
		}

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
	}
}
