/*
 * Holds a single integer ResultCode, which is 0 until set.
 */
namespace Obnorix.Models.Tables.Systems.SMSs.PushMessageJsons
{
    public class PushBaseJson
    {
        private int _resultCode;
        public int ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
    }
}
