/*
 * Sends a teacher id together with a list of CourseShiftConflict entries in one BaseRequest. The
 * list starts as null, and the setter keeps the caller's reference rather than copying it.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CourseShiftConflictReq: BaseRequest
    {
        private IList<CourseShiftConflict> courseShiftConflictList;

        public IList<CourseShiftConflict> CourseShiftConflictList
        {
            get { return courseShiftConflictList; }
            set { courseShiftConflictList = value; }
        }

        private int teacherId;

        public int TeacherId
        {
            get { return teacherId; }
            set { teacherId = value; }
        }
    }
}
