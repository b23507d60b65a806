/*
 * Batch request with a school id, a login user id and two independent lists: one of
 * CourseDetailUpdate entries and one of CourseDetail entries. Nothing here ties the two lists'
 * lengths or order together. Any pairing between their entries is left to the code that fills and
 * reads this request.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class CourseDetailBatchUpdateReq : BaseRequest
    {
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private IList<CourseDetailUpdate> _courseDetailDetailUpdateList;

        /// <summary>
        /// Exposes _courseDetailDetailUpdateList under the name CourseArrDetailUpdateList.
        /// </summary>
        public IList<CourseDetailUpdate> CourseArrDetailUpdateList
        {
            get { return _courseDetailDetailUpdateList; }
            set { _courseDetailDetailUpdateList = value; }
        }

        private IList<CourseDetail> _oriCourseDetailList;

        public IList<CourseDetail> OriCourseDetailList
        {
            get { return _oriCourseDetailList; }
            set { _oriCourseDetailList = value; }
        }

        private int _loginUserId;

        public int LoginUserId
        {
            get { return _loginUserId; }
            set { _loginUserId = value; }
        }
    }
}
