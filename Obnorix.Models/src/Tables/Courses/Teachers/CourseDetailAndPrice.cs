/*
 * Pairs course detail ids with a price, both held as plain strings; parsing either into numbers is
 * left to the code that reads them.
 */
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseDetailAndPrice
    {
        private string _courseDetailIdList;
        private string _price;

        public string CourseDetailIdList
        {
            get { return _courseDetailIdList; }
            set { _courseDetailIdList = value; }
        }

        public string Price
        {
            get { return _price; }
            set { _price = value; }
        }
    }
}
