namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// 通用常量
    /// </summary>
    public class CommonConst
    {
        /// <summary>
        /// 换行符与系统环境相适应
        /// </summary>
        public static string EnvNewLine = "\r\n";
    }
}
