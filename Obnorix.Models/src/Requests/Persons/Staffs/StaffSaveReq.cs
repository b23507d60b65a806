/*
 * Request carrying the fields for saving a staff member: name, school, birth and entry dates, sex,
 * phone and state. Sex and State are raw ints, and no mapping for their values is defined in this
 * class.
 */
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.Persons.Staffs
{
    public class StaffSaveReq : BaseRequest
    {
        private string _name;
        private int _schoolId;
        /// <summary>
        /// Nullable, so an unknown birth date stays null, unlike EntryDate, which reads as
        /// DateTime.MinValue when unset.
        /// </summary>
        private DateTime? _birthDate;
        private DateTime entryDate;
        private int _sex;
        /// <summary>
        /// A free string with no format or length check here.
        /// </summary>
        private string _phone;
        private int _state;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }

        public DateTime EntryDate
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }

        
    }
}
