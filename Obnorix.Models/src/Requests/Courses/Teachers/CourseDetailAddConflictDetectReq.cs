/*
 * Wraps one CourseDetailAddConflictDetect object in a BaseRequest so it can be passed as a
 * request; the property is null until set.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Models.Requests.Courses.Teachers
{
	public class CourseDetailAddConflictDetectReq : BaseRequest
	{
		private CourseDetailAddConflictDetect _conflictDetect;

		public CourseDetailAddConflictDetect ConflictDetect
		{
			get
			{
				return _conflictDetect;
			}
			set
			{
				_conflictDetect = value;
			}
		}
	}
}
