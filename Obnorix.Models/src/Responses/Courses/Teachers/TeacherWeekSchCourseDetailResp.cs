/*
 * Returns one teacher's weekly course detail as a DataTable, the teacher's last settled date as a
 * string, and the lesson tags together with their times.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using System.Data;
using Obnorix.Models.Tables.Bases.Lessontimes;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class TeacherWeekSchCourseDetailResp : BaseResponse
    {
        private string _teacherLastSettledDate;
        private DataTable _weekCourseDetailTable;

        /// <summary>
        /// Typed as the concrete List rather than IList, unlike the other collections in these
        /// models.
        /// </summary>
        private List<LessonTagAndTime> _lessonTagAndTimeList;

        public string TeacherLastSettledDate
        {
            get { return _teacherLastSettledDate; }
            set { _teacherLastSettledDate = value; }
        }
        public DataTable WeekCourseDetailTable
        {
            get { return _weekCourseDetailTable; }
            set { _weekCourseDetailTable = value; }
        }
        public List<LessonTagAndTime> LessonTagAndTimeList
        {
            get { return _lessonTagAndTimeList; }
            set { _lessonTagAndTimeList = value; }
        }

    }
}
