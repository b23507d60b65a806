/*
 * Asks for a teacher's monthly salary details at a campus for a given year. The year is a plain
 * int with no range check, so 0, the default, is stored and passed on like any other value.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.TeacherSalarys
{
    /// <summary>
    /// 获取老师月工资明细请求类
    /// </summary>
    [Serializable]
    public class TeacherSalaryMonthRequest : BaseRequest
    {
        private int _teacherId;
        private int _year;
        private int _schoolId;

        /// <summary>
        /// 老师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 年份
        /// </summary>
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}
