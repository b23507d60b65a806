/*
 * Lightweight room record with an id, name and size; it does not derive from BaseTableModel, so it
 * declares its own Id.
 */
using System;

namespace Obnorix.Models.Tables.Bases.Rooms
{
    /// <summary>
    /// 预约教室使用
    /// </summary>
    public class RoomReserve
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private String _name;
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// A plain int with no range check that defaults to 0.
        /// </summary>
        private int _size;
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
    }
}
