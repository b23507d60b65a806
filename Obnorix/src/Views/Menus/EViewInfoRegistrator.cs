/*
 * Registers a custom navigation bar view named MyView whose group painter sets each group's
 * minimum height to the registrator's GroupHeight. The painter keeps the base bounds but replaces
 * Height, so a GroupHeight that was never set gives 0. It requires NavBar.View to be an
 * EViewInfoRegistrator; otherwise the as cast yields null and reading GroupHeight throws.
 */
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.Utils.Drawing;
using System.Drawing;

namespace Obnorix.Views.Menus
{
    public class EViewInfoRegistrator : BaseViewInfoRegistrator
    {
        private int groupHeight;

        #region BaseViewInfoRegistrator 成员

        public override string ViewName
        {
            get { return "MyView"; }
        }

        public int GroupHeight
        {
            get { return groupHeight; }
            set { groupHeight = value; }
        }

        public override BaseNavGroupPainter CreateGroupPainter(NavBarControl navBar)
        {
            return new EViewNavBarGroupPainter(navBar);
        }

        #endregion
    }

    public class EViewNavBarGroupPainter : DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneGroupPainter
    {
        public EViewNavBarGroupPainter(DevExpress.XtraNavBar.NavBarControl navBar) : base(navBar) { }
        public override System.Drawing.Rectangle CalcObjectMinBounds(ObjectInfoArgs e)
        {
            Rectangle rect = base.CalcObjectMinBounds(e);

            EViewInfoRegistrator viewInfo = this.NavBar.View as EViewInfoRegistrator;
            rect.Height = viewInfo.GroupHeight;
            return rect;
        }
    }
}
