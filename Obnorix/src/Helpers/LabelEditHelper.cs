namespace Obnorix.Helpers
{
    /// <summary>
    /// 标签显示文本
    /// </summary>
    public static class LabelEditHelper
    {
        /// <summary>
        /// An empty value shows as "-", the placeholder the designer gives such labels.
        /// </summary>
        public static string SetDisplayText(string text)
        {
            return string.IsNullOrEmpty(text) ? "-" : text;
        }
    }
}
