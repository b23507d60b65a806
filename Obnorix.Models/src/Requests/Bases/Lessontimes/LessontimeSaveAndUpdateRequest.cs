/*
 * Bundles a batch edit of one lesson timetable: a school id, a lesson tag id, a start and end
 * date, and two lists, one of new LessontimeSave rows and one of changed LessontimeUpdate rows.
 * One request can therefore both add and modify entries. Every member is a plain field-backed
 * property with no checks.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Lessontimes;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    public class LessontimeSaveAndUpdateRequest:BaseRequest
    {
        private int _schoolId;
        private int _lessonTagId;
        /// <summary>
        /// Nothing here creates the two lists, so each stays null until a caller assigns it;
        /// readers must handle null as well as empty.
        /// </summary>
        private IList<LessontimeSave> _lessontimeSaveList;
        private IList<LessontimeUpdate> _lessontimeUpdateList;
        /// <summary>
        /// If never set, both dates stay at DateTime.MinValue, and nothing here checks that the
        /// start comes before the end.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;

        /// <summary>
        /// 校区Id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }
        /// <summary>
        /// 课表Id
        /// </summary>
        public int LessonTagId
        {
            get { return _lessonTagId; }
            set { _lessonTagId = value; }
        }
        /// <summary>
        /// 添加明细List
        /// </summary>
        public IList<LessontimeSave> LessontimeSaveList
        {
            get { return _lessontimeSaveList; }
            set { _lessontimeSaveList = value; }
        }
        /// <summary>
        /// 修改明细List
        /// </summary>
        public IList<LessontimeUpdate> LessontimeUpdateList
        {
            get { return _lessontimeUpdateList; }
            set { _lessontimeUpdateList = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

    }
}
