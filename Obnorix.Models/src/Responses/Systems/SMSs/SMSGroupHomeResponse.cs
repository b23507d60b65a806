using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Systems.SMSs {

  /// <summary>
  /// 查看推送群发消息返回信息
  /// </summary>
  public class SMSGroupHomeResponse : PaginateDataTableResponse {

  }

}
