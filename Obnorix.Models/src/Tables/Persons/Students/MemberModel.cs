/*
 * Holds one member level: its name, discount, ID, update time, image index and priority, with a
 * ToString that shows the name and discount.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Persons.Students
{
    public class MemberModel
    {
        private string _name;
        /// <summary>
        /// 会员等级名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Stored as an int, so a fractional discount cannot be held.
        /// </summary>
        private int _disCount;
        /// <summary>
        /// 折扣
        /// </summary>
        public int DisCount
        {
            get { return _disCount; }
            set { _disCount = value; }
        }

        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue when unset.
        /// </summary>
        private DateTime _updatedAt;
        public DateTime UpdatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }

        private int imageIndex;
        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        private int _priority;
        public int Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                _priority = value;
            }
        }
        /// <summary>
        /// Joins the parts with no separator: Name 'Gold' and DisCount 9 give
        /// 'Name:GoldDisCount:9', and a null Name gives 'Name:DisCount:9'.
        /// </summary>
        public override string ToString()
        {
            return "Name:" + Name + "DisCount:" + DisCount;
        }
    }
}
