/*
 * Bundles what a course save needs in one call: the course record, its detail rows, the ids of
 * attached materials, the teacher's name and the id of the logged-in user doing the save.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CourseAndDetailSaveReq : BaseRequest
    {
        /// <summary>
        /// 老师名称
        /// 
        /// 如果是直销，则不用传
        /// </summary>
        private string _teacherName;
        private CourseSave _courseSave;
        /// <summary>
        /// Materials are sent only as ids, while course details travel as full CourseDetailSave
        /// objects.
        /// </summary>
        private IList<int> _materialIdList;
        private IList<CourseDetailSave> _courseDetailSaveList;

        /// <summary>
        /// Held apart from the CourseSave record, and left at zero if the caller never sets it.
        /// </summary>
        private int _loginUserId;

        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }
        public CourseSave CourseSave
        {
            get { return _courseSave; }
            set { _courseSave = value; }
        }
        public IList<int> MaterialIdList
        {
            get { return _materialIdList; }
            set { _materialIdList = value; }
        }
        public IList<CourseDetailSave> CourseDetailSaveList
        {
            get { return _courseDetailSaveList; }
            set { _courseDetailSaveList = value; }
        }

        public int LoginUserId
        {
            get { return _loginUserId; }
            set { _loginUserId = value; }
        }
    }
}
