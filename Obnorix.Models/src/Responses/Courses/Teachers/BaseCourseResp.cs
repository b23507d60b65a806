/*
 * Gathers four course screen replies into one response: the course edit base info, the arrangement
 * screen's initial data, the students applied to the course and the course attendance. Each is a
 * separate object assigned on its own, so any of them may be null when only some were filled.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Responses.Courses.Students;

namespace Obnorix.Models.Responses.Courses.Teachers
{
    public class BaseCourseResp : BaseResponse
    {
        private CourseUpdateShowBaseInfoResp courseUpdateShowBaseInfoResp;
        private CourseArrangeInitLoadDataResp courseArrangeInitLoadDataResp;
        /// <summary>
        /// GetApplyStudentByCourseResp comes from the Students namespace, which is why that using
        /// is present.
        /// </summary>
        private GetApplyStudentByCourseResp getApplyStudentByCourseResp;
        private GetCourseAttendResponse getCourseAttendResponse;
        public CourseUpdateShowBaseInfoResp CourseUpdateShowBaseInfoResp
        {
            get { return courseUpdateShowBaseInfoResp; }
            set { courseUpdateShowBaseInfoResp = value; }
        }
        public CourseArrangeInitLoadDataResp CourseArrangeInitLoadDataResp
        {
            get { return courseArrangeInitLoadDataResp; }
            set { courseArrangeInitLoadDataResp = value; }
        }
        public GetApplyStudentByCourseResp GetApplyStudentByCourseResp
        {
            get { return getApplyStudentByCourseResp; }
            set { getApplyStudentByCourseResp = value; }
        }
        public GetCourseAttendResponse GetCourseAttendResponse
        {
            get { return getCourseAttendResponse; }
            set { getCourseAttendResponse = value; }
        }
    }
}
