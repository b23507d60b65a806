/*
 * Paged staff list filter with two flag-and-value pairs: school and state.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Staffs
{
    public class StaffHomeRequest : PaginateRequest
    {
        private bool _isSSchoolId;

        public bool IsSSchoolId
        {
            get { return _isSSchoolId; }
            set { _isSSchoolId = value; }
        }

        /// <summary>
        /// SschoolId is a long, and State below is an int whose allowed values are not defined in
        /// this class.
        /// </summary>
        private long _sschoolId;

        public long SschoolId
        {
            get { return _sschoolId; }
            set { _sschoolId = value; }
        }

        private bool _isState;

        public bool IsState
        {
            get { return _isState; }
            set { _isState = value; }
        }

        private int _state;

        public int State
        {
            get { return _state; }
            set { _state = value; }
        }


    }
}
