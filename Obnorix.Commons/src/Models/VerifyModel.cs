/*
 * The outcome of a verification: the verifier's id, a state, a message and the time it happened.
 */
using System;

namespace Obnorix.Commons.Models
{
    public class VerifyModel
    {
        private int _verifyerId;
        public int VerifyerId {
            get { return _verifyerId; }
            set { _verifyerId = value; }
        }

        /// <summary>
        /// VerifyState is a bare int with no enum or range check behind it.
        /// </summary>
        private int _verifyState;
        public int VerifyState
        {
            get { return _verifyState; }
            set { _verifyState = value; }
        }

        private string _verifyMessage;
        public string VerifyMessage
        {
            get { return _verifyMessage; }
            set { _verifyMessage = value; }
        }

        private DateTime _verifyAt;
        public DateTime VerifyAt {
            get { return _verifyAt; }
            set { _verifyAt = value; }
        }
    }
}
