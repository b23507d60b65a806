/*
 * Holds a school id, a select id and two flags on top of what BaseRequest carries. Each property
 * only reads or writes its own backing field and accepts any value without checks.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.PriceRefers
{
    public class PriceReferHomeRequest : BaseRequest
    {
        /// <summary>
        /// Unassigned ints stay 0 and unassigned flags stay false, so a request that never sets
        /// them carries those defaults.
        /// </summary>
        private int _schoolId;
        private int _selectId;
        private bool _isReturnCoursetypeList;
        private bool _isCourseTypeSelect;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int SelectId
        {
            get { return _selectId; }
            set { _selectId = value; }
        }

        public bool IsReturnCoursetypeList
        {
            get { return _isReturnCoursetypeList; }
            set { _isReturnCoursetypeList = value; }
        }

        public bool IsCourseTypeSelect
        {
            get { return _isCourseTypeSelect; }
            set { _isCourseTypeSelect = value; }
        }
    }
}
