/*
 * Paged request holding a flag and a long-typed SSchoolId value.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Requests.Finances.StaffSalarys
{
    public class StaffSalaryHomeRequest : PaginateRequest
    {
        /// <summary>
        /// Stored independently of SSchoolId; nothing here keeps the flag and the value consistent.
        /// </summary>
        private bool _isSSchoolId;

        public bool IsSSchoolId
        {
            get { return _isSSchoolId; }
            set { _isSSchoolId = value; }
        }

        private long _sSchoolId;

        public long SSchoolId
        {
            get { return _sSchoolId; }
            set { _sSchoolId = value; }
        }
    }
}
