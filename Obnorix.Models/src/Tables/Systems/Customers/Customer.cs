/*
 * Customer record holding a name, group, remark, up to three phone numbers each with its own id
 * and tag, sex, binding, address, advert and an optional birth date. Static fields give the values
 * for the default unknown customer, the binding state and the no-advert case. All properties are
 * plain get and set pairs over the private fields, with no checks.
 */
using System;

namespace Obnorix.Models.Tables.Systems.Customers
{
    public class Customer
    {
        #region 常量
        /// <summary>
        /// These are static readonly rather than const, so they are read at run time and cannot
        /// serve as case labels in a switch.
        /// </summary>
        public static readonly int SYS_DEFAULT_UNKNOWN_CUSTOMER_ID = 1;
        /// <summary>
        /// BINDING and SYS_DEFAULT_UNKNOWN_CUSTOMER_ID both equal 1, so compare a value only with
        /// the constant meant for its field.
        /// </summary>
        public static readonly int BINDING = 1; // 已绑定校区
        /// <summary>
        /// NOT_BINDING and NOT_ADVERT equal the int default 0, so a new Customer reads as not bound
        /// and without an advert until BindingId or AdvertId is set.
        /// </summary>
        public static readonly int NOT_BINDING = 0;
        public static readonly int NOT_ADVERT = 0;// 广告ID
        #endregion

        #region 字段
        private int _id;
        private string _name;
        private string _groupName;
        private string _remark;
        private string _phoneOne;
        private string _phoneTwo;
        private string _phoneThree;
        private string _tagOne;
        private string _tagTwo;
        private string _tagThree;
        private int _sex;
        private int _bindingId;
        private string _address;
        private int _customerGroupId;
        /// <summary>
        /// Each phone slot has a string number and a separate int id. The three slots are
        /// independent, and any of them may be null or 0.
        /// </summary>
        private int _phoneOneId;
        private int _phoneTwoId;
        private int _phoneThreeId;
        private int _advertId;
        private string _advertName;
        /// <summary>
        /// Nullable, so a missing birth date is null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _birthDate;
        #endregion

        #region 属性
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }


        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string PhoneOne
        {
            get { return _phoneOne; }
            set { _phoneOne = value; }
        }

        public string PhoneTwo
        {
            get { return _phoneTwo; }
            set { _phoneTwo = value; }
        }

        public string PhoneThree
        {
            get { return _phoneThree; }
            set { _phoneThree = value; }
        }

        public string TagOne
        {
            get { return _tagOne; }
            set { _tagOne = value; }
        }

        public string TagTwo
        {
            get { return _tagTwo; }
            set { _tagTwo = value; }
        }

        public string TagThree
        {
            get { return _tagThree; }
            set { _tagThree = value; }
        }

        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        public int BindingId
        {
            get { return _bindingId; }
            set { _bindingId = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public int CustomerGroupId
        {
            get { return _customerGroupId; }
            set { _customerGroupId = value; }
        }

        public int PhoneOneId
        {
            get { return _phoneOneId; }
            set { _phoneOneId = value; }
        }

        public int PhoneTwoId
        {
            get { return _phoneTwoId; }
            set { _phoneTwoId = value; }
        }

        public int PhoneThreeId
        {
            get { return _phoneThreeId; }
            set { _phoneThreeId = value; }
        }

        public int AdvertId
        {
            get { return _advertId; }
            set { _advertId = value; }
        }

        public string AdvertName
        {
            get { return _advertName; }
            set { _advertName = value; }
        }

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }
        #endregion

    }
}
