/*
 * Returns a single bool outcome of a premium removal, false by default.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.Premiums
{
    public class PremiumRemoveResponse : BaseResponse
    {
        private bool _isState;

        public bool IsState
        {
            get { return _isState; }

            set { _isState = value; }
        }
    }
}
