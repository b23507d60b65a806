/*
 * Records one lesson time's occupancy by ID, with its start and end times held as strings.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Bases.Lessontimes
{
    /// <summary>
    /// 节次占用情况
    /// </summary>
    public class LessontimeReserve
    {
        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get { return _id; } set { _id = value; } }
        /// <summary>
        /// Starttime and Endtime are plain strings, not TimeSpan or DateTime, so any time
        /// arithmetic needs parsing first.
        /// </summary>
        private string _starttime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string Starttime { get { return _starttime; } set { _starttime = value; } }
        private string _endtime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string Endtime { get { return _endtime; } set { _endtime = value; } }
    }
}
