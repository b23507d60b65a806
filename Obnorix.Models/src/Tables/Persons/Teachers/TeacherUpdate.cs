/*
 * Carries the fields to update a teacher keyed by Id: name, entry date, sex and school id.
 * Compared with TeacherSave, it adds Id and has no Phone, so the phone is not among these fields.
 * Id defaults to 0 when unset.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Teachers
{
    public class TeacherUpdate
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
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

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}
