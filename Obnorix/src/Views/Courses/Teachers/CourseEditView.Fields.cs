/*
 * Holds the state of the course edit view, kept apart from its other partial files. It covers the
 * course being edited and its issue chain, the lesson-schedule table with its clipboard, selection
 * and batch-delete helpers, the close-after-removal flags and the formal student list.
 */
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Columns;
using Obnorix.FrontBase.Helpers;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseEditView
    {
        #region 字段

        // 排课时选中的课时时间、打开课时详情时选中的课时ID（所有课程页共用）
        private static string _courseDateTime;
        /// <summary>
        /// As static fields they live for the whole process rather than one view, so they keep
        /// their last values after a tab closes.
        /// </summary>
        private static int _courseDetailId;

        // 课程
        private int _courseId;
        private Course _courseInfo;
        private int _teacherId;
        private decimal _coursePrice;
        private string _courseShortName;
        private string _gradeName;
        private decimal materialCost;
        private int maxStudentCount;

        // 课程期号与上一期课程
        private int _seriesNum;
        private int _currentCourseIssueId;
        private string _currentCourseIssue;
        private int _prevCourseId;

        // 打开后是否立即报名
        private bool _isNeedToBuyCourse;

        // 课时安排表及其复制粘贴、全选状态、批量删除
        private DataTable courseDetailDt;
        private GridColumn[] _gridColumns;
        private ClipboardHelper _clipboardHelper;
        private ClipboardHelper _clipboardHelperGridViewMain;
        private bool _isCourseArrSelectedState;
        private List<CourseDetailRemove> batchDeleteList;

        // 删除后是否关闭本页签（删除课程 / 批量删除全部课时）
        private bool _closeViewAfterRemove;
        private bool _closeViewAfterBatchDelete;

        // 正式学员
        private List<StudentOfCourse> formalStudentList;

        #endregion
    }
}
