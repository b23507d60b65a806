/*
 * Parameter holding a count and a list of CourseDetailSave entries. Count is set separately rather
 * than taken from the list, so the two can disagree.
 */
using System.Collections.Generic;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class NewLessonsPushParam
    {
        private int _count;

        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }

        private List<CourseDetailSave> _courseDetailList;

        public List<CourseDetailSave> CourseDetailList
        {
            get { return _courseDetailList; }
            set { _courseDetailList = value; }
        }
    }
}
