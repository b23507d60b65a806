/*
 * Names the lesson timetable setting to load. The id is marked with a minimum of 1, so zero means
 * none chosen.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Validations;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    public class LessontimeHomeRequest : BaseRequest
    {
        private int _lessontagId;
        [MinValue(1, ErrorMessage = "必须选择课时表设置")]
        public int LessontagId
        {
            get { return _lessontagId; }
            set { _lessontagId = value; }
        }
    }
}
