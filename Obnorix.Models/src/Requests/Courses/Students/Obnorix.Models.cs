/*
 * Save request for a student course trial. It carries the trial record, a list of course detail
 * ids, a premium amount and the id of the logged-in user, all passed together without any checks.
 */
using Obnorix.Models.Tables.Courses.Students;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Students
{
    public class StudentCourseTrialSaveReq : BaseRequest
    {
        private StudentCourseTrial _studentCourseTrial;
        /// <summary>
        /// Null until assigned; the class never creates a default list.
        /// </summary>
        private IList<int> _courseDetailIdList;
        /// <summary>
        /// Held as decimal, so base-10 amounts such as 12.30 keep their exact cents.
        /// </summary>
        private decimal _premium;
        private int _loginUserId;

        public StudentCourseTrial StudentCourseTrial
        {
            get { return _studentCourseTrial; }
            set { _studentCourseTrial = value; }
        }

        public IList<int> CourseDetailIdList
        {
            get { return _courseDetailIdList; }
            set { _courseDetailIdList = value; }
        }

        public decimal Premium
        {
            get { return _premium; }
            set { _premium = value; }
        }

        public int LoginUserId
        {
            get { return _loginUserId; }
            set { _loginUserId = value; }
        }

    }
}
