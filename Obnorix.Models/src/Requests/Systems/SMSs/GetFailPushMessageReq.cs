/*
 * Paged request for push messages that failed to send, filtered by school ID and a send-time
 * range.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.SMSs {

  /// <summary>
  /// 获取发送失败短信的请求
  /// </summary>
  public class GetFailPushMessageReq : PaginateRequest {
    
    private int _schoolId;        //校区ID
    /// <summary>
    /// Null when not set, because the class gives it no default.
    /// </summary>
    private CustomDateModel _sendAt;

    public int SchoolId {
      get { return _schoolId; }
      set { _schoolId = value; }
    }

    public CustomDateModel SendAt {
      get { return _sendAt; }
      set { _sendAt = value; }
    }
  }
}
