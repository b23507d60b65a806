/*
 * Save request pairing one CourseSave record with a list of material ids. MaterialIdList stays
 * null until assigned, so readers get null rather than an empty list when none was given.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CourseAddSaveRequest : BaseRequest
    {
        /// <summary>
        /// The partly qualified Tables.Courses.Teachers name is found by searching outward from the
        /// enclosing namespace.
        /// </summary>
        private Tables.Courses.Teachers.CourseSave _courseSave;

        public Tables.Courses.Teachers.CourseSave CourseSave
        {
            get { return _courseSave; }
            set { _courseSave = value; }
        }

        private IList<int> _materialIdList;

        public IList<int> MaterialIdList
        {
            get { return _materialIdList; }
            set { _materialIdList = value; }
        }

    }

}
