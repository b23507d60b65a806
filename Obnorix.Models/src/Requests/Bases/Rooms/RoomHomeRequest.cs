/*
 * Describes a room search by three criteria: school id, name and size. Each criterion is paired
 * with a boolean saying whether it is in effect. The pairs are independent, so a value set without
 * its flag is still carried, with its flag left false.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Rooms
{
    public class RoomHomeRequest : BaseRequest
    {
        /// <summary>
        /// The flags default to false, so a freshly created request has every criterion switched
        /// off.
        /// </summary>
        private bool _isSSchoolId;
        private int _sschoolId;

        private bool _isSName;
        /// <summary>
        /// Name may be null or empty, and nothing here checks it against IsSName.
        /// </summary>
        private string _name;

        private bool _isSSize;
        private int _size;

        public bool IsSSchoolId
        {
            get { return _isSSchoolId; }
            set { _isSSchoolId = value; }
        }

        public int SschoolId
        {
            get { return _sschoolId; }
            set { _sschoolId = value; }
        }

        public bool IsSName
        {
            get { return _isSName; }
            set { _isSName = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool IsSSize
        {
            get { return _isSSize; }
            set { _isSSize = value; }
        }

        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
    }
}
