/*
 * Salary count request that pairs a bool IsSchoolId with a long SchoolId.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StaffSalarys
{
    public class StaffCountSalaryRequest : BaseRequest
    {
        private bool _isSchoolId;

        public bool IsSchoolId
        {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }

        /// <summary>
        /// Because this is a long, an int school id widens into it implicitly, but reading it back
        /// into an int needs an explicit cast.
        /// </summary>
        private long _schoolId;

        public long SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}
