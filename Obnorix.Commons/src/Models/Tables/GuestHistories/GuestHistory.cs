/*
 * A row of guest history: an IP string, a register number string and an UpdatedAt time. UpdatedAt
 * is a DateTime struct, so when unset it holds DateTime.MinValue rather than null.
 */
using System;

namespace Obnorix.Commons.Models.Tables.GuestHistories
{
    public class GuestHistory
    {
        private string _ip;
        public string Ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        private string _registerNum;
        public string RegisterNum
        {
            get { return _registerNum; }
            set { _registerNum = value; }
        }
        private DateTime _updatedAt;
        public DateTime UpdatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }
    }

}
