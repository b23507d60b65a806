/*
 * Builds a new two-item list on each call for choosing which student account balance to query.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Finances.StudentFinances;

namespace Obnorix.Statics.Persons.Students
{
    /// <summary>
    /// 学员账户静态类
    /// </summary>
    public class StudentAccountStatic
    {
        /// <summary>
        /// 获取学员账户查询下拉列表
        /// </summary>
        public static IList<ComboBoxEntry> GetStudentAccountQuiryList()
        {
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();
            // The values come from the StudentAccount constants CONSUME and ACCOUNT_BALANCE rather
            // than literals, so they follow whatever those constants hold.
            list.Add(new ComboBoxEntry { Value = StudentAccount.CONSUME, Display = "实耗余额" });
            list.Add(new ComboBoxEntry { Value = StudentAccount.ACCOUNT_BALANCE, Display = "账户余额" });
            return list;
        }
    }
}
