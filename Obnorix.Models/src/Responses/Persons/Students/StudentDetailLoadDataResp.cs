/*
 * Returns the data to load a student detail view. It holds the StudentDetail record, the premium
 * staff, three combo-box lists with int values for adverts, members and grades, and a customer id.
 * Fields are declared first and properties follow, each passing its field straight through.
 */
#region Using Directives

using System.Collections.Generic;

using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Models.Tables.Persons.Students;

#endregion

namespace Obnorix.Models.Responses.Persons.Students
{
    public class StudentDetailLoadDataResp : BaseResponse
    {
        private StudentDetail _studentDetail;

        /// <summary>
        /// This is a concrete List&lt;PremiumStaff&gt;, the same list type CustomerSaveReq uses for
        /// these items.
        /// </summary>
        private List<PremiumStaff> _premiumStaffList;

        /// <summary>
        /// Entries pair a string display with an int value.
        /// </summary>
        private IList<ComboBoxEntry<string, int>> _advertList;

        private IList<ComboBoxEntry<string, int>> _memberList;

        private IList<ComboBoxEntry<string, int>> _gradeList;

        /// <summary>
        /// This is 0 when no customer id is set.
        /// </summary>
        private int _customerId;

        public StudentDetail StudentDetail
        {
            get { return _studentDetail; }

            set { _studentDetail = value; }
        }

        public List<PremiumStaff> PremiumStaffList
        {
            get { return _premiumStaffList; }

            set { _premiumStaffList = value; }
        }

        public IList<ComboBoxEntry<string, int>> AdvertList
        {
            get { return _advertList; }

            set { _advertList = value; }
        }

        public IList<ComboBoxEntry<string, int>> MemberList
        {
            get { return _memberList; }

            set { _memberList = value; }
        }

        public IList<ComboBoxEntry<string, int>> GradeList
        {
            get { return _gradeList; }

            set { _gradeList = value; }
        }

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }
    }
}
