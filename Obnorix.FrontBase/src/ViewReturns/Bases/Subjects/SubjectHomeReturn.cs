
namespace Obnorix.ViewReturns.Bases.Subjects
{
    /// <summary>
    /// 科目返回
    /// </summary>
    public class SubjectHomeReturn : IViewReturn
    {
    }
}
