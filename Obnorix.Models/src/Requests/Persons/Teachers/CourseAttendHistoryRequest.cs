/*
 * Pages through a teacher's course attendance history, filtered by teacher id and a
 * CustomDateModel lesson date. Paging comes from PaginateRequest.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    public class CourseAttendHistoryRequest:PaginateRequest
    {
        private int _teacherId;
        /// <summary>
        /// Null until set.
        /// </summary>
        private CustomDateModel _sCourseDate;

        //教师id
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
        /// <summary>
        /// 查询上课日期
        /// </summary>
        public CustomDateModel SCourseDate
        {
            get { return _sCourseDate; }
            set { _sCourseDate = value; }
        }
    }
}
