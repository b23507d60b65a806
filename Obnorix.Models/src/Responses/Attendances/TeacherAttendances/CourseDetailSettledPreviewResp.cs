/*
 * Returns a settled course preview as a DataTable of students plus one CourseSettledDetail object.
 * Neither is filled here, so both are null until the producer sets them.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;

namespace Obnorix.Models.Responses.Attendances.TeacherAttendances
{
	public class CourseDetailSettledPreviewResp : BaseResponse
	{

		private DataTable _studentDt;


		private CourseSettledDetail _courseSettledDetail;

		public DataTable StudentDt
		{
			get
			{
				return _studentDt;
			}
			set
			{
				_studentDt = value;
			}
		}

		public CourseSettledDetail CourseSettledDetail
		{
			get
			{
				return _courseSettledDetail;
			}
			set
			{
				_courseSettledDetail = value;
			}
		}
	}
}
