/*
 * Paged search parameters for settled teacher salaries, built as pairs of an Is flag and an S
 * value for school, year, month and teacher. Each flag is its own bool and nothing in the class
 * links it to its value, so a caller sets both parts of a pair.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.TeacherSalarys
{
    public class TeacherSettleSalaryHomeRequest:PaginateRequest
    {
        private bool _isSSchool_Id;

        /// <summary>
        /// 校区编号
        /// </summary>
        public bool IsSSchoolId
        {
            get { return _isSSchool_Id; }
            set { _isSSchool_Id = value; }
        }

        /// <summary>
        /// The school value is a long, while the year, month and teacher values are ints.
        /// </summary>
        private long _sSchool_Id;

        /// <summary>
        /// 校区编号
        /// </summary>
        public long SSchoolId
        {
            get { return _sSchool_Id; }
            set { _sSchool_Id = value; }
        }

        /// <summary>
        /// 年份
        /// </summary>
        private bool _isYear;

        /// <summary>
        /// 年份
        /// </summary>
        public bool IsYear
        {
            get { return _isYear; }
            set { _isYear = value; }
        }

        /// <summary>
        /// Reads 0 when unset, and any int is accepted; the class does no range check on the year.
        /// </summary>
        private int _sYear;

        /// <summary>
        /// 年份
        /// </summary>
        public int SYear
        {
            get { return _sYear; }
            set { _sYear = value; }
        }

        /// <summary>
        /// 月份
        /// </summary>
        private bool _isMonth;
        /// <summary>
        /// 月份
        /// </summary>
        public bool IsMonth
        {
            get { return _isMonth; }
            set { _isMonth = value; }
        }

        /// <summary>
        /// No 1–12 range is enforced, so a value such as 13 is stored as given.
        /// </summary>
        private int _sMonth;

        /// <summary>
        /// 月份
        /// </summary>
        public int SMonth
        {
            get { return _sMonth; }
            set { _sMonth = value; }
        }

        /// <summary>
        /// 教师编号
        /// </summary>
        private bool _isSTeacherId;

        /// <summary>
        /// 编号
        /// </summary>
        public bool IsSTeacherId
        {
            get { return _isSTeacherId; }
            set { _isSTeacherId = value; }
        }

        /// <summary>
        /// Keeps its last assigned value (0 by default) even while IsSTeacherId is false.
        /// </summary>
        private int _sTeacherId;

        /// <summary>
        /// 编号
        /// </summary>
        public int STeacherId
        {
            get { return _sTeacherId; }
            set { _sTeacherId = value; }
        }
    }
}
