/*
 * A generic IViewReturn that carries one value of the caller-chosen type ReturnModel in ReturnVal.
 */
namespace Obnorix.ViewReturns {
    public class SimpleViewReturn<ReturnModel> : IViewReturn{

        private ReturnModel _returnVal;

        public ReturnModel ReturnVal
        {
            get { return _returnVal; }
            set { _returnVal = value; }
        }

    }
}
