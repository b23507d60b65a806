/*
 * Describes shifting part of a course's scheduled detail entries. It carries the course id, the
 * detail ids involved, the operator's staff id, a teacher id, the school id and a list of
 * UpdateShiftCourseDetail replacements.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class ShiftPartCourseDetailReq:BaseRequest
    {
        /// <summary>
        /// Starts null. Nothing here ties its entries to those in UpdateShiftCourseDetailList, so
        /// matching the two lists is left to the reader.
        /// </summary>
        private IList<int> courseDetailIdList;

        private int courseId;

        /// <summary>
        /// StaffId is the operator and TeacherId is a separate teacher, so both ids are stored and
        /// may differ.
        /// </summary>
        private int staffId;

        /// <summary>
        /// 教师Id
        /// </summary>
        private int teacherId;

        private int schoolId;
        /// <summary>
        /// 要替换的课程明细
        /// </summary>
        private IList<UpdateShiftCourseDetail> updateShiftCourseDetailList;
        /// <summary>
        /// 课程明细Id集合
        /// </summary>
        public IList<int> CourseDetailIdList
        {
            get { return courseDetailIdList; }
            set { courseDetailIdList = value; }
        }
        /// <summary>
        /// 课程Id
        /// </summary>
        public int CourseId
        {
            get { return courseId; }
            set { courseId = value; }
        }
        /// <summary>
        /// 操作人的老师Id
        /// </summary>
        public int StaffId
        {
            get { return staffId; }
            set { staffId = value; }
        }
        /// <summary>
        /// 教师Id
        /// </summary>
        public int TeacherId
        {
            get { return teacherId; }
            set { teacherId = value; }
        }
        /// <summary>
        /// 校区Id
        /// </summary>
        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
        /// <summary>
        /// 要替换的课程明细
        /// </summary>
        public IList<UpdateShiftCourseDetail> UpdateShiftCourseDetailList
        {
            get { return updateShiftCourseDetailList; }
            set { updateShiftCourseDetailList = value; }
        }
    }
}
