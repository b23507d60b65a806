/*
 * Paging request for a student credit list with four optional filters: school, custom date, credit
 * type and student. Each filter is stored as a value plus an IsS... switch.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Students
{
    public class GetCreditListByPageReq: PaginateRequest
    {
        private int _schoolId;
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }

        /// <summary>
        /// The switch and SchoolId are independent fields, so a consumer must set both; the
        /// defaults are false and 0.
        /// </summary>
        private bool _isSSchoolId;
        public bool IsSSchoolId { get { return _isSSchoolId; } set { _isSSchoolId = value; } }

        /// <summary>
        /// Null until assigned, and it stays null even when IsSCustomDate is set to true.
        /// </summary>
        private CustomDateModel _customDate;
        public CustomDateModel CustomDate { get { return _customDate; } set { _customDate = value; } }

        private bool _isSCustomDate;
        public bool IsSCustomDate { get { return _isSCustomDate; } set { _isSCustomDate = value; } }

        private int _creditType;
        public int CreditType { get { return _creditType; } set { _creditType = value; } }

        private bool _isSCreditType;
        public bool IsSCreditType { get { return _isSCreditType; } set { _isSCreditType = value; } }

        private int _studentId;
        public int StudentId { get { return _studentId; } set { _studentId =  value; } }

        private bool _isSStudentId;
        public bool IsSStudentId { get { return _isSStudentId; } set { _isSStudentId = value; } }
    }
}
