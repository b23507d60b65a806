/*
 * An IViewReturn that carries one flag, IsClose, which is false until it is set.
 */
using Obnorix.ViewReturns;

namespace Obnorix.ViewReturns.Students {
    public class CloseReturns : IViewReturn {
        private bool _isClose;

        public bool IsClose {
            get { return _isClose; }
            set { _isClose = value; }
        }


    }
}
