/*
 * Holds one error message string from batch attendance. It does not derive from BaseTableModel and
 * has no id, so it carries only the text.
 */
using Obnorix.Models.Tables;
using Obnorix.Models.Tables.Attendances;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Models.Tables.Persons.Students;
 namespace Obnorix.Models.Tables.Attendances.TeacherAttandances
 {
	/// <summary>
    /// 批量考勤报错
    /// </summary>
	public class BatchAttendError
	{
		private string attendError;
		/// <summary>
        /// attendError
		/// </summary>
		public string AttendError
		{
			get { return attendError;}
			set { attendError = value;}
		}
	}
}
