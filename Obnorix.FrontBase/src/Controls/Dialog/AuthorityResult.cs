/*
 * Outcome of a permission check; NoAuthority and NoSchoolAuthority match the two AuthorityLang
 * messages.
 */
namespace Obnorix.Controls.Dialog
{
    /// <summary>
    /// 权限检查结果 (UserHelper.CheckFunAuthority)
    /// </summary>
    public enum AuthorityResult
    {
        HasAuthority,
        NoAuthority,
        NoSchoolAuthority
    }
}
