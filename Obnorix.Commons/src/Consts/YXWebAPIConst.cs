/*
 * Holds the relative request paths of the remote web API, one static readonly string per call.
 * Each path starts with a slash, names a .json resource and carries no host, so it has to be
 * joined to a base address. The YXWebBaseUrl values in the configuration classes end without a
 * slash, so a plain concatenation yields a single separator.
 */
namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// 友校远程API URI 请求路径
    /// </summary>
    public class YXWebAPIConst
    {
        public static readonly string GetLoginInfoURI = @"/api/user/getLoginInfo.json"; //用户登录
        /// <summary>
        /// Unlike const, static readonly values are read at run time, so a change here reaches
        /// callers without rebuilding them.
        /// </summary>
        public static readonly string GetDBConfig = @"/api/server/getDBConfig.json"; //获取数据库配置, 备份用
        public static readonly string AddCompanyUser = @"/api/user/addCompanyUser.json"; //添加用户
        public static readonly string UpdateCompanyUserPwd = @"/api/user/updateCompanyUserPwd.json"; //更新用户密码
        public static readonly string RemoveCompanyUser = @"/api/user/removeCompanyUser.json"; //删除用户
        public static readonly string SendSMS = @"/api/sms/send.json"; //发送短信
        public static readonly string GetInfoBefSendSMS = @"/api/sms/getInfoBefSend.json"; //获得发短信前数据
        public static readonly string SupportSubmitException = @"/api/support/submitException.json"; //提交问题记录
        public static readonly string GetLatestNotifyMessage = @"/api/message/getLatestNotifyMessage.json"; //获得最新页脚提醒
        public static readonly string CheckInvalidWords = @"/api/sms/checkInvalidWords.json"; //检验非法词汇
        public static readonly string BehaviorLog = @"/api/behavior/log.json"; //用户行为记录
        public static readonly string GetComponent = @"/api/user/getComponent.json"; //获取组件
        public static readonly string SaveCacheInfo = @"/api/fileCache/saveCacheInfo.json"; //保存文件缓存信息
    }
}
