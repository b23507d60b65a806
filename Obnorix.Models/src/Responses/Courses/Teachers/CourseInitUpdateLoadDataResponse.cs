/*
 * Extends CourseSchoolChangeResponse, so it carries every dropdown list and course issue list of
 * the base class. On top of those it adds the course, its school name and a material DataTable.
 * All three added values are null until set.
 */
using System.Data;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class CourseInitUpdateLoadDataResponse : CourseSchoolChangeResponse
    {
        private Tables.Courses.Teachers.Course _course;

        public Tables.Courses.Teachers.Course Course
        {
            get { return _course; }
            set { _course = value; }
        }

        private string _schoolName;

        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        private DataTable _materialTable;

        public DataTable MaterialTable
        {
            get { return _materialTable; }
            set { _materialTable = value; }
        }
    }
}
