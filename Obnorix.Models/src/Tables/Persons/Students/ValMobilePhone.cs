/*
 * Holds one student's name, mobile number and campus Id for a phone check, along with the table
 * row the entry came from.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 验证验证手机号对象
    /// </summary>
    [Serializable]
    public class ValMobilePhone
    {
        private string _name; //学生姓名
        /// <summary>
        /// A long holds only the digits as a number, so leading zeros, spaces or a plus sign are
        /// not kept.
        /// </summary>
        private long _mobilePhone; //学生手机号
        private int _schoolId; //校区ID

        /// <summary>
        /// Row index within a table, 0 when unset.
        /// </summary>
        private int rowIndex; //表格行
        /// <summary>
        /// 学生姓名
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 学生手机号
        /// </summary>
        public long MobilePhone
        {
            get { return _mobilePhone; }
            set { _mobilePhone = value; }
        }

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 表格行
        /// </summary>
        public int RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }
    }
}
