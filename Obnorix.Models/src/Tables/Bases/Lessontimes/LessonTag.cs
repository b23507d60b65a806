/*
 * Standalone lesson tag record with an id, a name, a school id and a start and end date. It has no
 * base class beyond object and performs no checks, so EndDate may precede StartDate, and unset
 * dates read DateTime.MinValue.
 */
using System;

namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    public class LessonTag
    {
        private int _id;
        private string _name;
        private int _schoolId;
        private DateTime _startDate;
        private DateTime _endDate;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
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
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
    }
}
