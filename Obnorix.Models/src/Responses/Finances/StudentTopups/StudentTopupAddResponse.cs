/*
 * Response to a student top-up that extends SimpleResponse<StudentTopup> with totals for the
 * student's balances and for unsettled lessons and materials. It also carries a list of account
 * schools and an SMS flag. Money values are doubles and counts are ints. Each total is a plain
 * field, so nothing here keeps a count consistent with its amount.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.StudentFinances;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Finances.StudentTopups
{
	public class StudentTopupAddResponse : SimpleResponse<StudentTopup>
	{
        /*是：学生账户总余额*/
        private double _accountBalance;

        /// <summary>
        /// A double, so sums built from many amounts can pick up binary rounding; for example, 0.1
        /// + 0.2 gives 0.30000000000000004.
        /// </summary>
        public double AccountBalance
        {
            get { return _accountBalance; }
            set { _accountBalance = value; }
        }
        /*是：学生消费总余额*/
        private double _consumeBalance;

        public double ConsumeBalance
        {
            get { return _consumeBalance; }
            set { _consumeBalance = value; }
        }

        /*是：学生现金账户总余额*/
        private double _cashLeftAmount;

        public double CashLeftAmount
        {
            get { return _cashLeftAmount; }
            set { _cashLeftAmount = value; }
        }

        /*是：未结算课消总节数*/
        private int _arrearConfirmLessonCount;

        public int ArrearConfirmLessonCount
        {
            get { return _arrearConfirmLessonCount; }
            set { _arrearConfirmLessonCount = value; }
        }

        /*是：未结算课消总课时费*/
        private double _arrearConfirmLessonAmount;

        public double ArrearConfirmLessonAmount
        {
            get { return _arrearConfirmLessonAmount; }
            set { _arrearConfirmLessonAmount = value; }
        }

        /*是：未结算靶研总个数*/
        private int _arrearMaterialCount;

        public int ArrearMaterialCount
        {
            get { return _arrearMaterialCount; }
            set { _arrearMaterialCount = value; }
        }

        /*是：未结算靶研总金额*/
        private double _arrearMaterialAmount;

        public double ArrearMaterialAmount
        {
            get { return _arrearMaterialAmount; }
            set { _arrearMaterialAmount = value; }
        }

        /// <summary>
        /// Each entry pairs a string with an int in the ComboBoxEntry&lt;string, int&gt; form; the
        /// list is null until set.
        /// </summary>
        private IList<ComboBoxEntry<string, int>> _accountSchoolList;

        public IList<ComboBoxEntry<string, int>> AccountSchoolList
        {
            get { return _accountSchoolList; }
            set { _accountSchoolList = value; }
        }

        private bool _isSendSMS;

        /// <summary>
        /// Stays false when the producer never sets it.
        /// </summary>
        public bool IsSendSMS
        {
            get { return _isSendSMS; }
            set { _isSendSMS = value; }
        }
            
	}
}
