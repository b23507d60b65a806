/*
 * Plain data holder describing a student by id, student number, name, card number and mobile
 * phone, using backing-field properties with no validation.
 */
namespace Obnorix.ViewModels.Persons
{
    public class MarkedStudent
    {
        /// <summary>
        /// Defaults to 0 when unset, and nothing here tells that apart from a real id.
        /// </summary>
        private int _studentId;
        /// <summary>
        /// 学员编号
        /// </summary>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        /// The string fields default to null, not empty, until assigned.
        /// </summary>
        private string _studentNum;
        /// <summary>
        /// 学号
        /// </summary>
        public string StudentNum
        {
            get { return _studentNum; }
            set { _studentNum = value; }
        }

        private string _studentName;
        /// <summary>
        /// 姓名
        /// </summary>
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        /// <summary>
        /// The card number is held as text, so leading zeros and non-digit characters are kept
        /// exactly as given.
        /// </summary>
        private string _cardNum;
        /// <summary>
        /// 学员卡号
        /// </summary>
        public string CardNum
        {
            get { return _cardNum; }
            set { _cardNum = value; }
        }

        private string _mobilephone;
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobilephone
        {
            get { return _mobilephone; }
            set { _mobilephone = value; }
        }
    }
}
