/*
 * Table model for a teacher's contract at a campus, built on BaseTableModel, with Id and State
 * taken from that base. It stores teacher and campus Ids with their names, the class fee, a
 * floating premium mode Id, the contract dates, a contract state, a commission method name and a
 * commission ratio. ToString joins the base text and these values into one line.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.TeacherContracts
{
    /// <summary>
    /// 老师合同模型
    /// </summary>
    [Serializable]
    public class TeacherContract : BaseTableModel
    {
        /// <summary>
        /// These three values are static readonly, not const, so they cannot be case labels in a
        /// switch. An unset _contractState reads 0, which matches CONTRACT_FORBIDDEN.
        /// </summary>
        public static readonly int CONTRACT_USABLE = 1; //表示老师合同有效
        public static readonly int CONTRACT_FORBIDDEN = 0; //表示老师合同无效
        public static readonly int CONTRACT_NOT_USABLE = 2; //表示老师合同不生效，还未到合同生效日期

        private int teacherId;  //老师Id

        private string teacherName; //老师姓名

        private string teacherNum; //老师的编号

        private int schoolId; //校区Id

        private string schoolName; //校区名称

        private double baseSalary; //老师的课时费

        private int premiumCustomId;//老师浮动的方式

        /// <summary>
        /// The fields are spelled beginData and endData but exposed as BeginDate and EndDate;
        /// ToString labels them with the field spellings.
        /// </summary>
        private DateTime beginData; //合同开始日期

        private DateTime endData;//合同结束日期

        private int _contractState; //合同状态

        private string _pcName; //员工提成计算方式名称

        private double _subsidy; //绩效提成比例

        public int TeacherId
        {
            get { return teacherId; }
            set { teacherId = value; }
        }

        public string TeacherName
        {
            get { return teacherName; }
            set { teacherName = value; }
        }

        public string TeacherNum
        {
            get { return teacherNum; }
            set { teacherNum = value; }
        }

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }

        public string SchoolName
        {
            get { return schoolName; }
            set { schoolName = value; }
        }

        public double BaseSalary
        {
            get { return baseSalary; }
            set { baseSalary = value; }
        }

        public int PremiumCustomId
        {
            get { return premiumCustomId; }
            set { premiumCustomId = value; }
        }

        public DateTime BeginDate
        {
            get { return beginData; }
            set { beginData = value; }
        }

        public DateTime EndDate
        {
            get { return endData; }
            set { endData = value; }
        }

        /// <summary>
        /// 合同状态
        /// </summary>
        public int ContractState
        {
            get { return _contractState; }
            set { _contractState = value; }
        }

        /// <summary>
        /// 员工提成计算方式名称
        /// </summary>
        public string PcName
        {
            get { return _pcName; }
            set { _pcName = value; }
        }

        /// <summary>
        /// 绩效提成比例
        /// </summary>
        public double Subsidy
        {
            get { return _subsidy; }
            set { _subsidy = value; }
        }

        /// <summary>
        /// String concatenation turns null names into empty text and formats the dates and doubles
        /// with the current culture. ContractState and PcName are left out, while the base State is
        /// included.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ", Id: " + base.Id + ", TeacherId: " + TeacherId + ", TeacherName: " + 
                TeacherName + ", TeacherNum: " + TeacherNum + ", SchoolId: " + SchoolId + ", SchoolName: " + 
                SchoolName + ", BaseSalary: " + BaseSalary + ", beginData: " + beginData + ", endData: " + endData 
                + ", PremiumCustomId: " + PremiumCustomId + ", State: " + base.State+ ", Subsidy: " + Subsidy;
        }
    }
}
