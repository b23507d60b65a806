/*
 * Carries a school settings save on top of BaseRequest: three pairs, each a boolean update flag
 * next to a value (SMS sign text, absent inclusion, prepay premium), plus the school id. Each
 * IsUpdate flag is stored apart from its value, and nothing here ties the two, so a caller must
 * set both. An unset flag reads false and an unset SMSSign reads null.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Schools
{
    public class SaveSchoolSettingsReq : BaseRequest
    {
        private bool isUpdateSMSSign;

        public bool IsUpdateSMSSign
        {
            get { return isUpdateSMSSign; }
            set { isUpdateSMSSign = value; }
        }

        private string _SMSSign;

        public string SMSSign
        {
            get { return _SMSSign; }
            set { _SMSSign = value; }
        }

        private bool isUpdateContainAbsent;

        public bool IsUpdateContainAbsent
        {
            get { return isUpdateContainAbsent; }
            set { isUpdateContainAbsent = value; }
        }

        private bool isContainAbsent;

        public bool IsContainAbsent
        {
            get { return isContainAbsent; }
            set { isContainAbsent = value; }
        }

        private bool isUpdatePrepayPremium;

        public bool IsUpdatePrepayPremium
        {
            get { return isUpdatePrepayPremium; }
            set { isUpdatePrepayPremium = value; }
        }

        private bool isPrepayPremium;

        public bool IsPrepayPremium
        {
            get { return isPrepayPremium; }
            set { isPrepayPremium = value; }
        }

        /// <summary>
        /// SchoolId is an int here, while the staff salary and staff list requests in this model
        /// set hold the school id as a long.
        /// </summary>
        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
    }
}
