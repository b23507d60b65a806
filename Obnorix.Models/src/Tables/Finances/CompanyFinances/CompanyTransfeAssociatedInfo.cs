/*
 * Carries four transfer amounts on top of the BaseTableModel members: a total, plus amounts for
 * this school, for outside and for other schools.
 */
using Obnorix.Commons.Models.Tables;
using System.Runtime.Serialization;

namespace Obnorix.Models.Tables.Finances.CompanyFinances
{
    /// <summary>
    /// 划账金额配置信息
    /// </summary>
    [DataContract]
    public class CompanyTransfeAssociatedInfo : BaseTableModel
    {
        /// <summary>
        /// Stored, not computed. Nothing here makes SumAmount equal the other three, so with 100,
        /// 30 and 20 set on them, SumAmount stays whatever was assigned, or 0 if never set.
        /// </summary>
        private double _sumAmount;
        private double _thisSchoolAmount;
        private double _outSchoolAmount;
        private double _otherSchoolAmount;

        /// <summary>
        /// 划账总金额
        /// </summary>
        [DataMember]
        public double SumAmount
        {
            get { return _sumAmount; }
            set { _sumAmount = value; }
        }

        /// <summary>
        /// 门店消费剩余金额
        /// </summary>
        [DataMember]
        public double ThisSchoolAmount
        {
            get { return _thisSchoolAmount; }
            set { _thisSchoolAmount = value; }
        }

        /// <summary>
        /// 外部划账金额
        /// </summary>
        [DataMember]
        public double OutSchoolAmount
        {
            get { return _outSchoolAmount; }
            set { _outSchoolAmount = value; }
        }

        /// <summary>
        /// 其他分校区划账金额
        /// </summary>
        [DataMember]
        public double OtherSchoolAmount
        {
            get { return _otherSchoolAmount; }
            set { _otherSchoolAmount = value; }
        }
    }
}
