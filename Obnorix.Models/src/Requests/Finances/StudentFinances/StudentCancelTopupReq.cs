/*
 * Identifies a student top-up to cancel in one BaseRequest. It holds the top-up record id, the
 * student, school and staff ids, the amount and the top-up date. Values are stored exactly as
 * given.
 */
using Obnorix.Commons.Models.Requests;

using System;
namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    public  class StudentCancelTopupReq:BaseRequest
    {
        /// <summary>
        /// The amount is stored as a double with no sign or range check, so a zero or negative
        /// amount passes through unchanged.
        /// </summary>
        private double  topupAccount;

        public double TopupAccount
        {
            get { return topupAccount; }
            set { topupAccount = value; }
        }



        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// This is DateTime.MinValue until set.
        /// </summary>
        private DateTime topupDate;

        public DateTime TopupDate
        {
            get { return topupDate; }
            set { topupDate = value; }
        }

        private int _staffId;

        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        private int _studentTopupId;

        public int StudentTopupId
        {
            get { return _studentTopupId; }
            set { _studentTopupId = value; }
        }       
    }


}
