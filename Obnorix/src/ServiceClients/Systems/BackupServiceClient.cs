/*
 * A client for the backup service that implements its interface through ServiceClientBase. The
 * constructor builds the remote address from the configured base host and this service's relative
 * path. Each of the five operations hands its request and a lambda calling the matching Channel
 * method to InvokeServiceMethod and returns what that produces. Remove, Restore and
 * GetDownloadInfo take a SimpleRequest<int>, which carries the ID of the backup record.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Services.Interfaces.Systems;
using System.Collections.Generic;
using System.Data;

namespace Obnorix.ServiceClients.Systems
{
    /// <summary>
    /// 请求服务客户端
    /// </summary>
    public class BackupServiceClient : ServiceClientBase<IBackupService>, IBackupService
    {
        /// <summary>
        /// 地址
        /// </summary>
        private const string relativeAddress = "/Systems/BackupService.svc";

        /// <summary>
        /// 构造函数
        /// </summary>
        public BackupServiceClient()
        {
            // Built once per instance from the current base host, so later changes to that setting
            // reach only clients created afterwards.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 获取分页集合
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetAll(BaseRequest req)
        {
            // The generic argument fixes the response type, so callers get the backup list as a
            // DataTable.
            return base.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return Channel.GetAll(req);
            });
        }

        /// <summary>
        /// 备份并且保存记录
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse BackupAndSave(BaseRequest req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return Channel.BackupAndSave(req);
            });
        }

        /// <summary>
        /// 根据ID删除备份文件
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse Remove(SimpleRequest<int> req)
        {
            // Remove and Restore take the same request shape and differ only in the channel method
            // the lambda calls.
            return base.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return Channel.Remove(req);
            });
        }

        /// <summary>
        /// 备份文件还原
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse Restore(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return Channel.Restore(req);
            });
        }

        /// <summary>
        /// 获取下载信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<string> GetDownloadInfo(SimpleRequest<int> req)
        {
            // The result comes back as a plain string inside SimpleResponse.
            return base.InvokeServiceMethod<SimpleResponse<string>>(req, () =>
            {
                return Channel.GetDownloadInfo(req);
            });
        }
    }
}
