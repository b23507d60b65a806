/*
 * Holds a school id, a year, a month and an owner id for one request, each behind a plain getter
 * and setter with no checks.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Schedules
{
    /// <summary>
    ///     上排课首页请求
    /// </summary>
    public class SchedulerHomeRequest : BaseRequest
    {
        private int schoolId;

        private int year;

        /// <summary>
        /// Month is a bare int, and nothing here limits it to 1 through 12. A request that was
        /// never filled reads Month 0 and Year 0.
        /// </summary>
        private int month;

        private int ownerId;

        /// <summary>
        ///     SchoolId
        /// </summary>
        public int SchoolId
        {
            get { return schoolId; }
            set { this.schoolId = value; }
        }

        /// <summary>
        ///     Year
        /// </summary>
        public int Year
        {
            get { return year; }
            set { this.year = value; }
        }

        /// <summary>
        ///     Month
        /// </summary>
        public int Month
        {
            get { return month; }
            set { this.month = value; }
        }

        /// <summary>
        ///     OwnerId
        /// </summary>
        public int OwnerId
        {
            get { return ownerId; }
            set { this.ownerId = value; }
        }
    }
}
