/*
 * Result of updating course details: a DataTable of conflict types, a DataTable of conflicting
 * students and the list of new course detail data.
 */
using System.Collections.Generic;
using System.Data;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    public class CourseDetailUpdateReturn
    {

        private DataTable _conflictTypeTable;

        public DataTable ConflictTypeTable
        {
            get { return _conflictTypeTable; }
            set { _conflictTypeTable = value; }
        }

        private DataTable _conflictStudentTable;

        public DataTable ConflictStudentTable
        {
            get { return _conflictStudentTable; }
            set { _conflictStudentTable = value; }
        }

        /// <summary>
        /// Typed as List rather than IList, unlike the other list members of these models. It is
        /// null until assigned.
        /// </summary>
        private List<ReturnCourseDetailData> _newCourseDetailList;

        public List<ReturnCourseDetailData> NewCourseDetailList
        {
            get { return _newCourseDetailList; }
            set { _newCourseDetailList = value; }
        }

    }
}
