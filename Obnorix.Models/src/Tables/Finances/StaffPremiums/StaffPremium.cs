/*
 * Staff premium record together with its type and state codes. Each of the three TYPEID values has
 * a STR_ label with a matching name, but no code here maps one to the other. PremiumTypeId and the
 * state codes are plain ints with no validation, so any value can be stored.
 */
using System;

namespace Obnorix.Models.Tables.Finances.StaffPremiums
{
    public class StaffPremium
    {
        /// <summary>
        /// These are static fields, not constants, so they are read at run time and cannot serve as
        /// switch case labels; the STATE_ values below are const.
        /// </summary>
        public static int TYPEID_FIX_SAME_PERCENTAGE = 11; //提成比例设定（按设定的统一比例计算提成）
        public static int TYPEID_STU_SPECIAL_PERCENTAGE = 13; //提成比例设定（按学员档案中指定的比例提成）
        public static int TYPEID_MIX = 20; //混合的提成（优先按学员的提成比例计）
        public static string STR_TYPEID_FIX_SAME_PERCENTAGE = "按设定的统一比例计算提成";
        public static string STR_TYPEID_STU_SPECIAL_PERCENTAGE = "按学员档案中指定的比例提成";
        public static string STR_TYPEID_MIX = "混合的提成比例(优先按特殊比例计算)";

        /// <summary>
        /// Because they are const, these values are copied into any compiled code that uses them.
        /// </summary>
        public const int STATE_SETTLED = 1; //已结算
        public const int STATE_WAITING_SETTLE = 0; //待结状态
        private int _premiumId;
        private int _schoolId;
        private int _staffId;
        private int _premiumRefId;
        private DateTime _billingDate;
        private int _premiumTypeId;
        /// <summary>
        /// Premium and ReferAmount are decimal, while Percentage is an int, so a percentage can
        /// only be held as a whole number.
        /// </summary>
        private decimal _premium;
        private decimal _referAmount;
        private int _priority;
        private int _percentage;
        private string _remark;

        public int PremiumId
        {
            get { return _premiumId; }
            set { _premiumId = value; }
        }

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        public int PremiumRefId
        {
            get { return _premiumRefId; }
            set { _premiumRefId = value; }
        }

        public DateTime BillingDate
        {
            get { return _billingDate; }
            set { _billingDate = value; }
        }

        public int PremiumTypeId
        {
            get { return _premiumTypeId; }
            set { _premiumTypeId = value; }
        }

        public decimal Premium
        {
            get { return _premium; }
            set { _premium = value; }
        }

        public decimal ReferAmount
        {
            get { return _referAmount; }
            set { _referAmount = value; }
        }

        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        public int Percentage
        {
            get { return _percentage; }
            set { _percentage = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }
}
