/*
 * Acts as the client-side proxy for the price reference service. The constructor joins the
 * configured base host and this service's relative path into remoteAddr. Each interface method
 * passes its request, plus a deferred call on Channel, to the inherited InvokeServiceMethod and
 * returns what that gives back. None of the methods adds logic of its own, so every call goes
 * through the same InvokeServiceMethod path.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Login;
using Obnorix.MonitorClients;
using Obnorix.Models.Requests.Bases.PriceRefers;
using Obnorix.Models.Responses.Bases.PriceRefers;
using Obnorix.Models.Tables.Bases.PriceRefers;
using Obnorix.Services.Interfaces.Bases;

namespace Obnorix.ServiceClients.Bases
{
    /// <summary>
	/// 课程价格参考客户端
	/// </summary>
	public class PriceReferServiceClient : ServiceClientBase<IPriceReferService>, IPriceReferService
    {
        #region Private Members
        /// <summary>
        /// 课程价格参考相对地址
        /// </summary>
        private const string relativeAddress = @"/Bases/PriceReferService.svc";
        #endregion

        #region Constructors
        /// <summary>
        /// 课程价格参考客户端构造函数
        /// </summary>
        public PriceReferServiceClient()
        {
            // The address is built once per instance from ServiceClientConfig.EndPointBaseHost, so
            // a later change to that setting reaches only clients created afterwards.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        #endregion
      
        #region IPriceReferService 成员

        /// <summary>
        /// 进入页面加载获取所有课程价格参考信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public PriceReferBefAddResp GetBeforeAdd(SimpleRequest<int> req)
        {
            // The lambda defers the Channel call so that InvokeServiceMethod is the one that runs
            // it; the generic argument matches the channel method's return type.
            return InvokeServiceMethod<PriceReferBefAddResp>(req, () => { return Channel.GetBeforeAdd(req); });
        }
        /// <summary>
        /// 进入页面加载获取所有课程价格参考信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public PriceReferHomeResponse GetAll(PriceReferHomeRequest req)
        {
            return InvokeServiceMethod<PriceReferHomeResponse>(req, () => { return Channel.GetAll(req); });
        }

        /// <summary>
        /// 批量保存
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse  Save(PriceReferSaveRequest req)
        {
            return InvokeServiceMethod<BaseResponse>(req, () => { return Channel.Save(req); });
        }

        /// <summary>
        /// 获取价格参考
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<decimal> GetPriceRefer(PriceReferGetRequest req)
        {
            // The price comes back as a decimal wrapped in SimpleResponse.
            return InvokeServiceMethod<SimpleResponse<decimal>>(req, () => { return Channel.GetPriceRefer(req); });
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse Delete(PriceReferDeleteRequest req)
        {
            return InvokeServiceMethod<BaseResponse>(req, () => { return Channel.Delete(req); });
        }

        /// <summary>
        /// 删除前的验证
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public PriceReferBefAddResp GetBeforeDelete(SimpleRequest<int> req)
        {
            // Returns the same response type as GetBeforeAdd, PriceReferBefAddResp, for the check
            // made before a delete.
            return InvokeServiceMethod<PriceReferBefAddResp>(req, () => { return Channel.GetBeforeDelete(req); });
        }

        /// <summary>
        /// 价格重算
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse UpdatePriceRefer(SimpleRequest<IList<PriceReferId>> req)
        {
            // Takes a list of PriceReferId values, so several price references can be recalculated
            // in one request.
            return InvokeServiceMethod<BaseResponse>(req, () => { return Channel.UpdatePriceRefer(req); });
        }

        /// <summary>
        /// 更新课程价格参考科目
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse UpdatePriceReferSubject(UpdatePriceReferSubjectRequest req)
        {
            return InvokeServiceMethod<BaseResponse>(req, () => { return Channel.UpdatePriceReferSubject(req); });
        }
        #endregion
    }
}
