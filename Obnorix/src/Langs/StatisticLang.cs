/*
 * Holds the prompt shown before a statistics search has been run.
 */
namespace Obnorix.Langs
{
    public class StatisticLang
    {
        public static readonly string NOT_YET_SEARCH = "请点击“统计”按钮，进行数据检索";
    }
}
