/*
 * Request that adds a single school ID to BaseRequest; the ID is 0 when not set.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Subjects {
  public class SubjectHomeRequest:BaseRequest {

    //校区ID
    private int _SchoolId;

    //属性运算
    public int SchoolId {
      get {return _SchoolId;}
      set {_SchoolId = value;}
    }

  }
}
