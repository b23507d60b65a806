/*
 * Describes a customer binding: customer id, name, mobile phone, sex and advert id, with type
 * codes of 1 for students and 2 for teachers and staff.
 */
namespace Obnorix.Models.Tables.Systems.Customers
{
    public class CustomerBinding
    {
        /// <summary>
        /// These are static readonly rather than const, so other assemblies read the values at run
        /// time instead of copying them in at build time.
        /// </summary>
        public static readonly int TYPE_STUDENT = 1;
        public static readonly int TYPE_TEACHER_AND_STAFF = 2;

        private int _customerId;
        private string _name;
        private string _mobilePhone;
        private int _sex;
        private int advertId;

        public int CustomerId
        {
            get { return _customerId; }
            set { _customerId = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string MobilePhone
        {
            get { return _mobilePhone; }
            set { _mobilePhone = value; }
        }
        public int Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        public int AdvertId
        {
            get { return advertId; }
            set { advertId = value; }
        }
    }
}
