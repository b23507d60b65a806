/*
 * Base customer record for saving: name, sex, customer group, school, remark, address and advert
 * id. CustomerAndAccessSave derives from it and adds call and visit details.
 */
using System;

namespace Obnorix.Models.Tables.Systems.Customers
{
    /// <summary>
    /// 家校通线索推广表
    /// </summary>
    public class CustomerSave
    {
        /// <summary>
        /// These are plain static int fields, not const or readonly, so they are shared across
        /// instances and can be reassigned; no member of this class reads them.
        /// </summary>
        public static int PHONE_ONE = 0;
        public static int PHONE_TWO = 1;
        public static int PHONE_THREE = 2;

        /// <summary>
        /// 客户姓名
        /// </summary>
        private String name;
        /// <summary>
        /// 0女 1男
        /// </summary>
        private int sex;

        /// <summary>
        /// The group and school ids are ints that read 0 until set, and nothing here checks them.
        /// </summary>
        private int customerGroupId;
        private int schoolId;
        private String remark;

        private string _address;

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        public int CustomerGroupId
        {
            get { return customerGroupId; }
            set { customerGroupId = value; }
        }

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }

        public String Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        private int _advertId;

        public int AdvertId
        {
            get { return _advertId; }
            set { _advertId = value; }
        }
    }
}
