/*
 * Serializable card user record that adds a card number string to what SimpleCardUserInfo holds.
 */
using System;

namespace Obnorix.Monitor.Interfaces
{
    [Serializable]
    public class CardUserInfo: SimpleCardUserInfo
    {
        /// <summary>
        /// 卡号: 12字节，例如： 1231231231-0000-0000-0000-000000000001
        /// </summary>
        private String _cardNum;

        /// <summary>
        /// 卡号: 12字节，例如： 1231231231-0000-0000-0000-000000000001
        /// </summary>
        public String CardNum
        {
            get { return _cardNum; }
            // Stores the value as given, with no format check on the card number.
            set { _cardNum = value; }
        }
    }
}
