namespace Obnorix.Login.ViewModels
{
    /// <summary>
    /// Login试图结果
    /// </summary>
    public enum LoginTryResult
    {
        /// <summary>
        /// 新版本
        /// </summary>
        NewVersion = 1,
        /// <summary>
        /// 没有注册
        /// </summary>
        NotRegister = 2,
        /// <summary>
        /// Http错误
        /// </summary>
        HttpError = 3,
        /// <summary>
        /// 登陆名或者密码错误
        /// </summary>
        UserNameOrPassWordError = 4,
        /// <summary>
        /// 登陆过程公告错误
        /// </summary>
        Announcement_Error = 5,
        /// <summary>
        /// 程序错误
        /// </summary>
        Program_Error = 6,
        /// <summary>
        /// 系统维护中
        /// </summary>
        SystemBeingMaintained=Program_Error,//6
    }

}
