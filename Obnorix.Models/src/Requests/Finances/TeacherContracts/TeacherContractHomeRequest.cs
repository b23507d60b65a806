/*
 * Adds three filter pairs to a paged teacher-contract query: school, state and teacher. Each pair
 * is a bool switch and an int value that defaults to 0. Nothing here links a switch to its value.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.TeacherContracts
{
    public class TeacherContractHomeRequest : PaginateRequest
    {
        private bool _isSchoolId;
        public bool IsSchoolId
        {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }

        /// <summary>
        /// This field backs the SSchoolId property.
        /// </summary>
        private int _schoolId;
        public int SSchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private bool _isSState;
        public bool IsSState
        {
            get { return _isSState; }
            set { _isSState = value; }
        }

        /// <summary>
        /// No range is checked on the state value.
        /// </summary>
        private int _sState;
        public int SState
        {
            get { return _sState; }
            set { _sState = value; }
        }

        /// <summary>
        /// This field backs IsSTeacherId; the matching value is TeacherId.
        /// </summary>
        private bool _isTeacherId;
        public bool IsSTeacherId
        {
            get { return _isTeacherId; }
            set { _isTeacherId = value; }
        }

        private int _teacherId;
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
    }
}
