/*
 * Carries a batch of course detail entries to save for one teacher at one campus, together with
 * the Id of the logged-in user doing the save. The list holds CourseDetailSave items, is stored by
 * reference and is null until assigned. The teacher name travels alongside the Id as a separate
 * string, and nothing here keeps the two consistent.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 课程标准批量保存的请求模型类
    /// </summary>
    [Serializable]
    public class CourseDetailBatchSaveReq : BaseRequest
    {
        private int _schoolId;
        private int _teacherId;
        private string _teacherName;
        private IList<CourseDetailSave> _courseArrDetailSaveList;
        /// <summary>
        /// An int, so an unset value reads back as 0.
        /// </summary>
        private int _loginUserId ; //当前登录用户Id

        /// <summary>
        /// 校区Id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value;}
        }

        /// <summary>
        /// 老师Id
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 老师姓名
        /// </summary>
        public string TeacherName
        {
            get { return _teacherName; }
            set { _teacherName = value; }
        }

        /// <summary>
        /// 课程日期保存模型
        /// </summary>
        public IList<CourseDetailSave> CourseArrDetailSaveList
        {
            get { return _courseArrDetailSaveList; }
            set { _courseArrDetailSaveList = value; }
        }

        /// <summary>
        /// 当前登录用户ID
        /// </summary>
        public int LoginUserId
        {
            get { return _loginUserId; }
            set { _loginUserId = value; }
        }
    }

    
}
