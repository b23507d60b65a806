/*
 * Describes a room record built on BaseTableModel, which supplies the Id, State and UpdatedAt that
 * ToString reads. The class adds a name, size, description, school id and priority, each with
 * plain accessors.
 */
using Obnorix.Commons.Models.Tables;
using System;

namespace Obnorix.Models.Tables.Bases.Rooms
{
    public class Room : BaseTableModel
    {
        private String name;
        private int size;
        private String roomDesc;
        private int schoolId;
        private int priority;

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Size
        {
            get { return size; }
            set { size = value; }
        }

        public String RoomDesc
        {
            get { return roomDesc; }
            set { roomDesc = value; }
        }

        public int SchoolId
        {
            get { return schoolId; }
            set { schoolId = value; }
        }

        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public override string ToString()
        {
            // Builds one line of text. For example, Id 3 and Name A101 give "Id: 3, Name: A101,
            // Status: ...". A null Name or RoomDesc shows as empty text, because string
            // concatenation treats null as empty.
            return "Id: " + Id + ", Name: " + Name + ", Status: " + State + ", UpdatedAt: " + UpdatedAt + ", Room_desc:" + RoomDesc + ", school_id:" + SchoolId + ", school_id:" + Priority;
        }
    }
}
