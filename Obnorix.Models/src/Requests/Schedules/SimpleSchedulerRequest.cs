/*
 * Filters schedulers for one school by two criteria, state and priority. Each criterion is an int
 * value next to a boolean switch, and all five properties are plain accessors on BaseRequest.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Schedules
{
    public class SimpleSchedulerRequest:BaseRequest
    {
        private int schoolId;

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
        private bool isState;

        public bool IsState
        {
            get { return isState; }
            set { isState = value; }
        }
        /// <summary>
        /// The state and priority values default to 0 when not set.
        /// </summary>
        private int sState;

        public int SState
        {
            get { return sState; }
            set { sState = value; }
        }
        private bool isPriority;

        public bool IsPriority
        {
            get { return isPriority; }
            set { isPriority = value; }
        }
        private int sPriority;

        public int SPriority
        {
            get { return sPriority; }
            set { sPriority = value; }
        }

    }
}
