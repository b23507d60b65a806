/*
 * Returns the data a student add or edit needs through SimpleResponse with StudentDetail as its
 * type parameter. On top of that it adds a member level image index, bound customer info, member
 * level choices as ComboBoxEntry<string, int> pairs, premium staff, school enrolment states and
 * customer phones. Every list and table here is null until set.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;
using System.Collections.Generic;
using System.Data;
using Obnorix.Models.Tables.Persons.Staffs;

namespace Obnorix.Models.Responses.Persons.Students
{
    /// <summary>
    /// 学生增加、编辑响应
    /// </summary>
    public class StudentRecordResponse : SimpleResponse<StudentDetail>
    {
        /// <summary>
        /// An int that defaults to 0 when unset, so a 0 alone does not show that an index was
        /// chosen.
        /// </summary>
        private int _memberImageIndex;
        /// <summary>
        /// 会员等级图片索引
        /// </summary>
        public int MemberImageIndex
        {
            get { return _memberImageIndex; }
            set { _memberImageIndex = value; }
        }
        private BindingCustomerInfo _customer;
        /// <summary>
        /// 客户信息
        /// </summary>
        public BindingCustomerInfo Customer
        {
            get { return _customer; }
            set { _customer = value; }
        }

        private IList<ComboBoxEntry<string, int>> _memberList;
        /// <summary>
        /// 会员等级列表信息
        /// </summary>
        public IList<ComboBoxEntry<string, int>> MemberList
        {
            get { return _memberList; }
            set { _memberList = value; }
        }
        /// <summary>
        /// Declared as a concrete List&lt;PremiumStaff&gt;, unlike the IList used for MemberList.
        /// </summary>
        private List<PremiumStaff> _premiumStaffList;
        /// <summary>
        /// 课酬员工列表
        /// </summary>
        public List<PremiumStaff> PremiumStaffList { get { return _premiumStaffList; } set { _premiumStaffList = value; } }

        private DataTable _schoolStateDt;
        /// <summary>
        /// 校区招生状态
        /// </summary>
        public DataTable SchoolStateDt { get { return _schoolStateDt; } set { _schoolStateDt = value; } }

        /// <summary>
        /// Has the same name and DataTable type as the property in CustomerAndCustomerGroupResp.
        /// </summary>
        private DataTable _customerPhoneDt;
        /// <summary>
        /// 客户手机号
        /// </summary>
        public DataTable CustomerPhoneDt { get { return _customerPhoneDt; } set { _customerPhoneDt = value; } }
    }
}
