using DevExpress.Utils;

namespace Obnorix.Views
{
    /// <summary>
    /// 档案视图基类: a view whose designer fills the shared image collection baseImgCollection.
    /// </summary>
    public class BaseHomeView : BaseView
    {
        protected ImageCollection baseImgCollection;

        public BaseHomeView()
        {
            this.baseImgCollection = new ImageCollection(null);
        }
    }
}
