/*
 * Carries the editable fields of a teacher record: id, name, birth date, entry date, sex, state,
 * work type, school id and customer id, as plain properties on BaseRequest. Sex, State and
 * WorkType are passed through as raw ints with no checks.
 */
using System;
using Obnorix.Commons.Models.Requests;


namespace Obnorix.Models.Requests.Persons.Teachers
{
	public class TeacherUpdateReq : BaseRequest
	{
		private int _id;
		private string _name;
		#region 老师生日
		/// <summary>
		/// Nullable, so a missing birth date can be sent as null.
		/// </summary>
		private DateTime? _birthDate;
		#endregion
		#region 老师录入日期
		/// <summary>
		/// Not nullable, so an unset entry date reads as DateTime.MinValue.
		/// </summary>
		private DateTime entryDate; 
		#endregion
		private int _sex;
		private int _state;
		private int _workType;
		private int _schoolId;
		private int _customerId;

		public int Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

        public DateTime? BirthDate
		{
			get
			{
				return _birthDate;
			}
			set
			{
				_birthDate = value;
			}
		}

        public DateTime EntryDate
        {
            get { return entryDate; }
            set { entryDate = value; }
        }
		public int Sex
		{
			get
			{
				return _sex;
			}
			set
			{
				_sex = value;
			}
		}

		public int State
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
			}
		}

		public int WorkType
		{
			get
			{
				return _workType;
			}
			set
			{
				_workType = value;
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

		public int CustomerId
		{
			get
			{
				return _customerId;
			}
			set
			{
				_customerId = value;
			}
		}
	}
}
