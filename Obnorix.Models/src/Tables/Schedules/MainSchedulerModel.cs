/*
 * Task model for a scheduler, built on BaseTableModel, with a title, content, planned start time,
 * priority and an all-day value. All are plain stored fields; the priority is an int with no range
 * or order defined here.
 */
using System;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Schedules
{
    /// <summary>
    /// 轻工作系统模型
    /// </summary>
    [Serializable]
    public class MainSchedulerModel : BaseTableModel
    {
        private string _title; //任务标题
        private string _content; //任务记录
        private DateTime _planStartAt; //计划执行开始时间
        private int _priority;//优先级

        /// <summary>
        /// 任务标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// 任务记录
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// 计划执行开始时间
        /// </summary>
        public DateTime PlanStartAt
        {
            get { return _planStartAt; }
            set { _planStartAt = value; }
        }

        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        /// <summary>
        /// AllDay is an int rather than a bool, and this class defines no constants for its values;
        /// it defaults to 0.
        /// </summary>
        private int allDay;

        public int AllDay
        {
            get { return allDay; }
            set { allDay = value; }
        }
    }
}
