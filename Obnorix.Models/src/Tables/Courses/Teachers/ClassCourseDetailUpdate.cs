/*
 * Extends CourseDetailUpdate with a decimal price and a remark string; the Remark property is
 * backed by the field _remarks.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class ClassCourseDetailUpdate : CourseDetailUpdate
    {
        private decimal _price;

        public decimal Price
        {
            get { return _price; }
            set { _price = value; }
        }

        private string _remarks;

        public string Remark
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
    }
}
