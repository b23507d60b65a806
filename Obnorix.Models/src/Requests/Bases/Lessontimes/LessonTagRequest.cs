/*
 * Picks a lesson-tag setting by school and year. Both fields are marked with a minimum of 1, so
 * the default zero counts as not chosen.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Validations;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    public class LessonTagRequest : BaseRequest
    {
        [MinValue(1, ErrorMessage="必须选择分部")]
        private int schoolId;

        [MinValue(1, ErrorMessage="必须选择年度")]
        private int year;

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }
        public int Year
        {
            get { return year; }
            set { year = value; }
        }
    }
}
