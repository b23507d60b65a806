/*
 * Carries the inputs for a recruitment statistics query: which statistic to build, a school
 * filter, and a date filter that is turned on by a flag.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Requests.AnalyticStatistics
{
    public class RecruitStatisticRequest : BaseRequest
    {
        /// <summary>
        /// These are static readonly rather than const, so they cannot be used as switch case
        /// labels; compare with equality instead. StatisticType starts at 0, so an unset request
        /// reads as RECRUIT_STAFF.
        /// </summary>
        public static readonly int RECRUIT_STAFF = 0;
        public static readonly int RECRUIT_AD_TYPE = 1;
        public static readonly int ATTEND_SCHOOL = 2;

        private int _statisticType;
        private int _sSchoolId;
        private bool _isDateStatistics;
        private CustomDateModel _sDateStatistics;

        public int StatisticType
        {
            get { return _statisticType; }
            set { _statisticType = value; }
        }

        public int SSchoolId
        {
            get { return _sSchoolId; }
            set { _sSchoolId = value; }
        }

        public bool IsDateStatistics
        {
            get { return _isDateStatistics; }
            set { _isDateStatistics = value; }
        }

        public CustomDateModel SDateStatistics
        {
            get { return _sDateStatistics; }
            set { _sDateStatistics = value; }
        }
    }
}
