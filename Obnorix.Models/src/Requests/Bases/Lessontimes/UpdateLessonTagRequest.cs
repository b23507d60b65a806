/*
 * Describes an edit to a lesson timetable tag and carries several groups of values. The first
 * group is the tag's new name and its own date range. Next come two optional adjustments, marked
 * by the up and down flags, and each has its own replacement tag id and date pair. The lessons to
 * change are given twice, as UpdateLessonTime entries and as UpdateLessonId entries. IsCheck is a
 * separate switch that its comment ties to comparing details. All properties are plain
 * pass-through accessors, so any rule about which fields belong together lives in the code that
 * reads the request.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Bases.Lessontimes;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    public class UpdateLessonTagRequest:BaseRequest
    {
        private string name;
        private int lessonTagId;
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// IsUpUpdate and IsDownUpdate are independent booleans that default to false, so a request
        /// may set neither, one or both. Nothing here clears the Up* or Down* values when their
        /// flag is false, so they can carry leftover data.
        /// </summary>
        private bool isUpUpdate;
        /// <summary>
        /// Holds 0 when not assigned. Because 0 is also the int default, a reader cannot tell an
        /// unset id from an explicit zero.
        /// </summary>
        private int upLessonTagId;
        private DateTime upStartDate;
        private DateTime upEndDate;
        private bool isDownUpdate;
        private int downLessonTagId;
        private DateTime downStartDate;
        private DateTime downEndDate;
        /// <summary>
        /// Both lesson lists start null. Nothing here keeps UpdateLessonTimeList and
        /// UpdateLessonIdList the same length or in step.
        /// </summary>
        private IList<UpdateLessonTime> updateLessonTimeList;
        /// <summary>
        /// Defaults to false when a caller leaves it unset.
        /// </summary>
        private bool isCheck;
        private IList<UpdateLessonId> updateLessonIdList;
        /// <summary>
        /// 课表名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 课表Id
        /// </summary>
        public int LessonTagId
        {
            get { return lessonTagId; }
            set { lessonTagId = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        /// <summary>
        /// 如果是提前是否修改课表Id
        /// </summary>
        public bool IsUpUpdate
        {
            get { return isUpUpdate; }
            set { isUpUpdate = value; }
        }
        /// <summary>
        /// 如果是提前，新的课表Id
        /// </summary>
        public int UpLessonTagId
        {
            get { return upLessonTagId; }
            set { upLessonTagId = value; }
        }
        /// <summary>
        /// 如果是提前 下一个课程结束时间
        /// </summary>
        public DateTime UpStartDate
        {
            get { return upStartDate; }
            set { upStartDate = value; }
        }
        /// <summary>
        /// 如果是提前,则该课表的结束时间
        /// </summary>
        public DateTime UpEndDate
        {
            get { return upEndDate; }
            set { upEndDate = value; }
        }
        /// <summary>
        /// 如果是延时， 是否修改课表Id
        /// </summary>
        public bool IsDownUpdate
        {
            get { return isDownUpdate; }
            set { isDownUpdate = value; }
        }
        /// <summary>
        /// 如果是延时，新的课表Id
        /// </summary>
        public int DownLessonTagId
        {
            get { return downLessonTagId; }
            set { downLessonTagId = value; }
        }
        /// <summary>
        /// 如果是延时 ,该课程的开始时间
        /// </summary>
        public DateTime DownStartDate
        {
            get { return downStartDate; }
            set { downStartDate = value; }
        }
        /// <summary>
        /// 如果是延时，下一个课程的开始时间
        /// </summary>
        public DateTime DownEndDate
        {
            get { return downEndDate; }
            set { downEndDate = value; }
        }
        /// <summary>
        /// 要修改的课程List
        /// </summary>
        public IList<UpdateLessonTime> UpdateLessonTimeList
        {
            get { return updateLessonTimeList; }
            set { updateLessonTimeList = value; }
        }
        /// <summary>
        /// 是否对比明细是否修改
        /// </summary>
        public bool IsCheck
        {
            get { return isCheck; }
            set { isCheck = value; }
        }
        /// <summary>
        /// 要修改的课程ID集合
        /// </summary>
        public IList<UpdateLessonId> UpdateLessonIdList
        {
            get { return updateLessonIdList; }
            set { updateLessonIdList = value; }
        }
    }
}
