/*
 * Holds three customer request types. CustomerAutoNameReq carries a name, a customer Id and a bool
 * switch for the name check. CustomerAddRelationReq links a customer to another customer, with a
 * remark for each side. CustomerAccessHomeReq is a paging request for customer access records,
 * with switch-and-value filters for campus, first call date, state and phone number, plus a
 * follow-up operator Id. Every member is a private field behind a plain get/set property, and
 * nothing checks the values.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.Customers;

namespace Obnorix.Models.Requests.Systems.Customers
{
    /// <summary>
    /// 客户搜索名称面板的请求
    /// </summary>
    [Serializable]
    public class CustomerAutoNameReq : BaseRequest
    {
        private string _name; //客户名称
        /// <summary>
        /// An int, so a request that never sets it carries 0.
        /// </summary>
        private int _customerId; //客户ID
        private bool isCustomerAutoName;//是否检测客户名称

        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// 是否检测客户名称
        /// </summary>
        public bool IsCustomerAutoName
        {
            get { return isCustomerAutoName; }
            set { isCustomerAutoName = value; }
        }
    }

    /// <summary>
    /// 添加客户联系关系
    /// </summary>
    [Serializable]
    public class CustomerAddRelationReq : BaseRequest
    {
        /// <summary>
        /// Nothing here stops CustomerId and RelationCustomerId from being the same value. The two
        /// remarks are stored separately, and each is null until set.
        /// </summary>
        private int customerId; //客户ID
        private int relationCustomerId; //关联的客户ID
        private string customerRemark;//客户的备注
        private string relationCustomerRemark ;//关联的客户备注

        /// <summary>
        /// 客户ID
        /// </summary>
        public int CustomerId
        {
            get { return customerId; }
            set { customerId = value; }
        }

        /// <summary>
        /// 关联的客户ID
        /// </summary>
        public int RelationCustomerId
        {
            get { return relationCustomerId; }
            set { relationCustomerId = value; }
        }

        /// <summary>
        /// 客户的备注
        /// </summary>
        public string CustomerRemark
        {
            get { return customerRemark; }
            set { customerRemark = value; }
        }

        /// <summary>
        /// 关联的客户备注
        /// </summary>
        public string RelationCustomerRemark
        {
            get { return relationCustomerRemark; }
            set { relationCustomerRemark = value; }
        }
    }

    /// <summary>
    /// 客户访问首页的请求
    /// </summary>
    [Serializable]
    public class CustomerAccessHomeReq:PaginateRequest
    {
        /// <summary>
        /// The switch fields use shorter names than their properties: isSchoolId backs IsSSchoolId,
        /// isCallDate backs IsSCallDate and isHandle backs IsSState.
        /// </summary>
        private bool isSchoolId; //是否是按校区搜索
        private bool isCallDate; //是否是按来电日期搜索
        private bool isHandle; //是否是按状态搜索
        private int _schoolId; //校区Id
        /// <summary>
        /// A reference that stays null until assigned, whatever IsSCallDate holds.
        /// </summary>
        private CustomDateModel _callDate; //首次来电日期
        /// <summary>
        /// The state filter value is exposed as Handle and paired with the IsSState switch; it
        /// defaults to 0.
        /// </summary>
        private int _handle; //状态
        private bool _isSPhoneNum; //是否按手机号搜索
        /// <summary>
        /// Stored as a string, unlike the long used for the mobile number in ValMobilePhone, so any
        /// text is kept as given.
        /// </summary>
        private string _phoneNumStr; //手机号
        /// <summary>
        /// Has no switch of its own, so an unset Id and an explicit 0 look the same.
        /// </summary>
        private int _operatorId; //跟进人Id

        /// <summary>
        /// 是否是按校区搜索
        /// </summary>
        public bool IsSSchoolId
        {
            get { return isSchoolId; }
            set { isSchoolId = value; }
        }

        /// <summary>
        /// 是否是按来电日期搜索
        /// </summary>
        public bool IsSCallDate
        {
            get { return isCallDate; }
            set { isCallDate = value; }
        }

        /// <summary>
        /// 是否是按状态搜索
        /// </summary>
        public bool IsSState
        {
            get { return isHandle; }
            set { isHandle = value; }
        }

        /// <summary>
        /// 校区Id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 首次来电日期
        /// </summary>
        public CustomDateModel CallDate
        {
            get { return _callDate; }
            set { _callDate = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        /// <summary>
        /// 是否按手机号搜索
        /// </summary>
        public bool IsSPhoneNum
        {
            get { return _isSPhoneNum; }
            set { _isSPhoneNum = value; }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneNumStr
        {
            get { return _phoneNumStr; }
            set { _phoneNumStr = value; }
        }

        /// <summary>
        /// 跟进人Id
        /// </summary>
        public int OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
    }
}
