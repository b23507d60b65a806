/*
 * Plain mutable data holder with backing-field properties for a customer id, a student name, a
 * phone number, two int codes, a staff name and a list of PremiumStaff. No property validates or
 * derives anything.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Persons.Staffs;

namespace Obnorix.ViewModels.Persons
{
    public class CustomerToStudent
    {

        /// <summary>
        /// 客户id
        /// </summary>
        private int _customerId;
        /// <summary>
        /// Unset int properties such as this one, AdvertId and Sex read as 0.
        /// </summary>
        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }

        /// <summary>
        /// 学员姓名
        /// </summary>
        private string _studentName;
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        /// <summary>
        /// 手机
        /// </summary>
        private string _mobilephone;
        public string Mobilephone
        {
            get { return _mobilephone; }
            set { _mobilephone = value; }
        }

        /// <summary>
        /// 意向度
        /// </summary>
        private int _advertId;
        public int AdvertId
        {
            get { return _advertId; }
            set { _advertId = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        private int _sex;
        /// <summary>
        /// Sex is an int code, and nothing here limits its range.
        /// </summary>
        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// 负责人名称
        /// </summary>
        private string _stafffName;
        public string StafffName
        {
            get { return _stafffName; }
            set { _stafffName = value; }
        }

        /// <summary>
        /// 转交负责人
        /// </summary>
        private List<PremiumStaff> _premiumStaffList;
        /// <summary>
        /// The getter hands out the same List instance, so callers can change it in place. It is
        /// null until assigned.
        /// </summary>
        public List<PremiumStaff> PremiumStaffList
        {
            get { return _premiumStaffList; }
            set { _premiumStaffList = value; }
        }
    }
}
