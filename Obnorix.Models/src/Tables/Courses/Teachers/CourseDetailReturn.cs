/*
 * Defines two result types. SimpleValid holds an integer result code and a remarks string.
 * CourseDetailSaveReturn extends it with the saved record's id, update time, lesson time id and
 * room id, so one object carries both the check outcome and the saved values.
 */
using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// 简易的结果集
    /// </summary>
    public class SimpleValid
    {
        /// <summary>
        /// An integer code whose meaning is set by the code that fills it; it defaults to 0.
        /// </summary>
        private int _validResult;

        public int ValidResult
        {
            get { return _validResult; }
            set { _validResult = value; }
        }

        private string _validRemarks;

        public string ValidRemarks
        {
            get { return _validRemarks; }
            set { _validRemarks = value; }
        }
    }

    /// <summary>
    /// 调课保存结果返回类
    /// </summary>
    public class CourseDetailSaveReturn : SimpleValid
    {
        private int _id;

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset value reads DateTime.MinValue.
        /// </summary>
        private DateTime _updatedAt;

        public DateTime UpdatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }

        private int _lessonTimeId;

        /// <summary>
        /// 调整后的上课时间Id
        /// </summary>
        public int LessonTimeId
        {
            get { return _lessonTimeId; }
            set { _lessonTimeId = value; }
        }

        private int _roomId;

        /// <summary>
        /// 调整后的教室Id
        /// </summary>
        public int RoomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }



    }
}
