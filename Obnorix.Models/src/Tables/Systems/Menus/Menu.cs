/*
 * Table model for a menu entry with a name, a Pid, a level, a sequence number and an int Haschild
 * value.
 */
using Obnorix.Commons.Models.Tables;
using System;
namespace Obnorix.Models.Tables.Systems.Menus
{
    public class Menu : BaseTableModel
    {

        private String name;


        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        private int pid;


        public int Pid
        {
            get { return pid; }
            set { pid = value; }
        }
        private int level;


        public int Level
        {
            get { return level; }
            set { level = value; }
        }
        private int seq;


        public int Seq
        {
            get { return seq; }
            set { seq = value; }
        }

        private int haschild;

        public int Haschild
        {
            get { return haschild; }
            set { haschild = value; }
        }

        /// <summary>
        /// Extends the base text with each field, for example ", Name: Home, Pid: 0, Level: 1,
        /// Seq:2, Haschild:0". Seq and Haschild have no space after the colon.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + ", Name: " + Name + ", Pid: " + Pid + ", Level: " + Level + ", Seq:" + Seq + ", Haschild:" + Haschild;
        }

    }
}
