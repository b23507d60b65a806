/*
 * Staff query parameters: a school ID and an integer state code, both 0 when not set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Staffs {
  /// <summary>
  /// 查询校区和状态的请求
  /// </summary>
  public class SchoolAndStateRequest : BaseRequest {

    private int _schoolId;
    private int _state;

    public int SchoolId {
      get { return _schoolId; }
      set { _schoolId = value; }
    }

    public int State {
      get { return _state; }
      set { _state = value; }
    }

  }
}
