namespace Obnorix.FrontBase.Langs.zh_CN
{
    /// <summary>
    /// Captions and messages shared by the dialogs.
    /// </summary>
    public class BaseOperationLang
    {
        public static readonly string MESSAGE_TIP = "操作提示";
        public static readonly string PLEASE_CHOOSE = "请选择";
        public static readonly string EMPTY_EXPORT_RECORD = "没有可导出的记录";
        public static readonly string SAVE_SUCCESS = "保存成功";
        public static readonly string UPDATE_SUCCESS = "修改成功";
    }

    /// <summary>
    /// Messages of the permission checks.
    /// </summary>
    public class AuthorityLang
    {
        public static readonly string NO_AUTHORITY_MESSAGE = "您没有该功能的操作权限";
        public static readonly string NO_SCHOOL_AUTHORITY_MESSAGE = "您没有该校区的操作权限";
    }

    /// <summary>
    /// Messages of the service calls.
    /// </summary>
    public class ServiceClientLang
    {
        public static readonly string ENDPOINT_OVERTIME = "连接超时，请查看您的网络";
    }
}
