namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// 友校官网相关链接
    /// </summary>
    public class YXWebPageUrlConst
    {
        /// <summary>
        /// 官网首页
        /// </summary>
        public static readonly string HomePage = @"http://www.vendor.example/";
        /// <summary>
        /// 友校首页
        /// </summary>
        public static readonly string GarvoRioHomePage = @"http://app.vendor.example/";
        /// <summary>
        /// 智能设备
        /// </summary>
        public static readonly string BbsPhoneDevice = @"http://www.vendor.example/bbs/showDetail/20.shtml";
        /// <summary>
        /// 排课
        /// </summary>
        public static readonly string BbsCourseIssue = @"http://www.vendor.example/bbs/showDetail/30.shtml";
        /// <summary>
        /// 下载
        /// </summary>
        public static readonly string GarvoRioDownload = @"http://www.vendor.example/download/windowsVersion.shtml";
        /// <summary>
        /// 联系/报修
        /// </summary>
        public static readonly string ContactUs = HomePage + @"contactUs.shtml";
        /// <summary>
        /// 友校登陆
        /// </summary>
        public static readonly string GarvoRioLogin = GarvoRioHomePage;
        /// <summary>
        /// 忘记密码
        /// </summary>
        public static readonly string ForgetPwd = GarvoRioHomePage + @"forgetPwd/";
    }
}
