/*
 * Carries the parameters of a statistics request on top of BaseRequest: a course-school id, a
 * begin and end date pair, and an integer filter type. Each property only passes through to its
 * backing field.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.AnalyticStatistics
{
    public class StudentKeepingStatisticReq : BaseRequest
    {
        private int _courseSchoolId;

        public int CourseSchoolId
        {
            get { return _courseSchoolId; }
            set { _courseSchoolId = value; }
        }

        /// <summary>
        /// Not nullable, so an unset date reads DateTime.MinValue; nothing here checks that it
        /// comes before IssueAEndDate.
        /// </summary>
        private DateTime _issueABeginDate;

        public DateTime IssueABeginDate
        {
            get { return _issueABeginDate; }
            set { _issueABeginDate = value; }
        }

        private DateTime _issueAEndDate;

        public DateTime IssueAEndDate
        {
            get { return _issueAEndDate; }
            set { _issueAEndDate = value; }
        }

        private int _issueFilterType;

        public int IssueFilterType
        {
            get { return _issueFilterType; }
            set { _issueFilterType = value; }
        }
    }
}
