/*
 * Request filtering lesson times by a course date and a school id. CourseDate keeps any time of
 * day the caller sets, and it is DateTime.MinValue when unset.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    public class LessontimeByConditionRequest : BaseRequest
    {
        private DateTime _courseDate;

        public DateTime CourseDate
        {
            get { return _courseDate; }
            set { _courseDate = value; }
        }
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}
