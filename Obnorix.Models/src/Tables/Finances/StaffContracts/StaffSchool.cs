/*
 * Links one staff member to one school for the teaching statement, on top of the BaseTableModel
 * fields.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.StaffContracts
{
    /// <summary>
    /// 员工授课对帐单校区
    /// </summary>
    public class StaffSchool : BaseTableModel
    {
        /// <summary>
        /// Both IDs default to 0 when unset.
        /// </summary>
        private int staffId;
        /// <summary>
        /// 教师ID
        /// </summary>
        public int StaffId { get { return staffId; } set { staffId = value; } } 
        private int schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId { get { return schoolId; } set { schoolId = value; } } 
    }
}
