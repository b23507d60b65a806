/*
 * Request wrapping one Scheduler record to add. The property is null until assigned.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Schedules;

namespace Obnorix.Models.Requests.Schedules
{
    public class SchedulerAddReq : BaseRequest
    {
        private Scheduler _scheduler;

        public Scheduler Scheduler
        {
            get { return _scheduler; }
            set { _scheduler = value; }
        }
    }
}
