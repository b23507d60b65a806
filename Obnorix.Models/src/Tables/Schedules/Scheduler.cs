/*
 * Scheduler is a BaseTableModel row holding a school id, a customer access record id, free-text
 * content and a planned start time. PlanStartAt is a DateTime value type, so an unset one reads
 * DateTime.MinValue rather than null.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Schedules
{
    public class Scheduler : BaseTableModel
    {
        private int _schoolId;
        private int _customerAccessId;//咨询记录ID
        private string _content;
        private DateTime _planStartAt;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public int CustomerAccessId
        {
            get { return _customerAccessId; }
            set { _customerAccessId = value; }
        }

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        public DateTime PlanStartAt
        {
            get { return _planStartAt; }
            set { _planStartAt = value; }
        }
    }
}
