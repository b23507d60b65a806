/*
 * Marks a labelled field as one the user must fill or may leave empty.
 */
namespace Obnorix.FrontBase.Controls.Labels
{
    /// <summary>
    /// 必填/可选项
    /// </summary>
    public enum ERequiredOrOptional
    {
        Required,
        Optional
    }
}
