/*
 * Customer details for the price strategy binding prompt: school, customer and group ids and
 * names, sex, remark, address, phone, advert id and birth date. Every member is a plain property
 * with no checks.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 用于客户绑定价格策略提示
    /// </summary>
    public class CustomerBindingPhone
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private string _customerName;

        public string CustomerName
        {
            get { return _customerName; }
            set { _customerName = value; }
        }

        private int _customerId;

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        private string _groupName;

        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        /// <summary>
        /// Stored as a raw int; no values are defined here.
        /// </summary>
        private int _sex;

        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private int _groupId;

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private string _address;

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _phone;

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        /// <summary>
        /// Defaults to 0 like the other ids, so an unset advert and an advert with id 0 look the
        /// same.
        /// </summary>
        private int advertId;

        public int AdvertId
        {
            get { return advertId; }
            set { advertId = value; }
        }

        /// <summary>
        /// Nullable, so a missing birth date is null rather than DateTime.MinValue. Readers should
        /// check HasValue before reading Value, which throws when the value is null.
        /// </summary>
        private DateTime? _birthDate;

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }
    }
}
