/*
 * Request that identifies one student in one school by two IDs, each 0 when not set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances{
  public class ShowTakeCashRequest:BaseRequest{
    private int _schoolId;
    private int _studentId;

    public int SchoolId {
      get { return _schoolId; }
      set { _schoolId = value; }
    }

    public int StudentId {
      get { return _studentId; }
      set { _studentId = value; }
    }

  }
}
