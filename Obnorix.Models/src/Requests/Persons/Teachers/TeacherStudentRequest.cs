/*
 * Paged request that adds one filter, the teacher ID, to PaginateRequest.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers {
  public class TeacherStudentRequest : PaginateRequest {
	//教师ID
	private int _teacherId;

	public int TeacherId {
	  get { return _teacherId; }
	  set { _teacherId = value; }
	}
  }
}
