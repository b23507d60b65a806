/*
 * Holds one contact phone to save for a customer: area code, number, relationship, the relative's
 * name, their occupation and a priority.
 */
namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerPhoneSave
    {
        /// <summary>
        /// The five strings are marked required in their comments, but nothing here enforces that,
        /// and each stays null until set.
        /// </summary>
        private string _areaCode;
        private string _phoneNum;
        private string _relation;
        private string _relativeName;
        private string _vocation;
        //优先级
        private int _priority;

        /// <summary>
        /// 手机区号 必填
        /// </summary>
        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        /// <summary>
        /// 电话号码 必填
        /// </summary>
        public string PhoneNum
        {
            get { return _phoneNum; }
            set { _phoneNum = value; }
        }

        /// <summary>
        /// 电话关系 必填
        /// </summary>
        public string Relation
        {
            get { return _relation; }
            set { _relation = value; }
        }

        /// <summary>
        /// 电话关系人姓名 必填
        /// </summary>
        public string RelativeName
        {
            get { return _relativeName; }
            set { _relativeName = value; }
        }

        /// <summary>
        /// 电话职业 必填
        /// </summary>
        public string Vocation
        {
            get { return _vocation; }
            set { _vocation = value; }
        }
        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority
        {
            // Priority defaults to 0; this class does not rank or sort entries by it.
            get { return _priority; }
            set { _priority = value; }
        }
    }
}
