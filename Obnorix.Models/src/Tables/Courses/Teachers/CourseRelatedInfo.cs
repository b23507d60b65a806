/*
 * Groups a course issue name, a course id and a course name in one plain holder with no base
 * class. The two strings are null and the id is 0 until set, and no property checks its value.
 */
using System;
namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseRelatedInfo
    {
        private String courseIssueName;
        private int courseId;
        private String courseName;

        /**
     * 获取教案组名
     * 
     * @return courseIssueName
     */

        public String CourseIssueName
        {
            get { return courseIssueName; }
            set { this.courseIssueName = value; }
        }

        /**
     * 获取课程Id
     * 
     * @return courseId
     */

        public int CourseId
        {
            get { return courseId; }
            set { this.courseId = value; }
        }

        /**
     * 获取课程名
     * 
     * @return courseName
     */

        public String CourseName
        {
            get { return courseName; }
            set { this.courseName = value; }
        }
    }
}
