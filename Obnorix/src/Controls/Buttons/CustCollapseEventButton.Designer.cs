namespace Obnorix.Controls.Buttons
{
    public partial class CustCollapseEventButton
    {
        #region 自定义折叠展开按钮事件
        //控件收缩展开的事件

        public event Obnorix.Events.CollapseStateChanged OnCollapseStateChanged;
        #endregion
 
    }


}
