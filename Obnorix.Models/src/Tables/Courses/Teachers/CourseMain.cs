/*
 * CourseMain is the base row for courses. BaseTableModel supplies the common table members, and
 * this class adds a school id, a teacher id, two name strings and a decimal price, each a plain
 * field-backed property. Course derives from it, so a Course can be passed wherever a CourseMain
 * is expected.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 课程主表: the course's own columns; Course adds what the course file shows with it.
    /// </summary>
    public class CourseMain : BaseTableModel
    {
        private int _schoolId;
        private int _teacherId;
        private string _shortName;
        private string _extName;
        private decimal _price;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
        public string ShortName
        {
            get { return _shortName; }
            set { _shortName = value; }
        }
        public string ExtName
        {
            get { return _extName; }
            set { _extName = value; }
        }
        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }
    }
}
