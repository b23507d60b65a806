/*
 * Carries the fields for saving a new teacher: name, school id, entry date, sex as an int, and
 * phone. Unlike TeacherUpdate, it has a phone and no Id. Values are stored as given, and the date
 * defaults to DateTime.MinValue.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Teachers
{
    public class TeacherSave
    {
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        private DateTime entryDate;

        public DateTime EntryDate
        {
            get { return entryDate; }
            set { entryDate = value; }
        }

        private int _sex;

        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
    }
}
