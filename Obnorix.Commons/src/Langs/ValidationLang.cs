namespace Obnorix.Commons.Langs
{
    /// <summary>
    /// UI界面提示语常量
    /// </summary>
    public class ValidationLang
    {
        /// <summary>
        /// 手机号码不正确
        /// </summary>
        public static readonly string MOBILEPHONE_INVALID = @"手机号码格式不正确";
    }
}
