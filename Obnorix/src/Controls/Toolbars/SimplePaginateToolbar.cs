namespace Obnorix.Controls.Toolbars
{
    /// <summary>
    /// 简单分页工具栏: only the previous / next page buttons and the page position.
    /// </summary>
    public class SimplePaginateToolbar : PaginateToolbar
    {
        public SimplePaginateToolbar()
        {
            btnFirstPage.Visible = false;
            btnLastPage.Visible = false;
        }
    }
}
