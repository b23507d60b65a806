
/*
 * Return object implementing IViewReturn that holds one settable flag, HasSaveEdit, which stays
 * false until a caller sets it.
 */
namespace Obnorix.ViewReturns.FileViewReturn
{
    public class FileViewRetrun : IViewReturn
    {
        /// <summary>
        /// 是否保存并编辑
        /// </summary>
        private bool _hasSaveEdit = false;
        /// <summary>
        /// 是否保存并编辑
        /// </summary>
        public bool HasSaveEdit
        {
            get { return _hasSaveEdit; }
            set { _hasSaveEdit = value; }
        }
    }
}
