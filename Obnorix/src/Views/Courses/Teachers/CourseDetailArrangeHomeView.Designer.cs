using System;
using System.Data;
using DevExpress.Utils.Menu;
using Obnorix.FrontBase.Helpers;
using Obnorix.Helpers.Views;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseDetailArrangeHomeView
    {
        #region 常量

        // 教师课程列表中教室列的字段名前缀，后接教室Id
        private const string COL_ROOM_FIELDNAME_PREFIX = "Room_";

        // 本次排课列表（新增/修改）的字段名
        private const string G_NEW_IS_SELECTED = "IsSelected";
        private const string G_NEW_COURSE_DETAIL_ID = "CourseDetailId";
        private const string G_NEW_IS_NEW = "IsNew";
        private const string G_NEW_VALID_DATE = "ValidDate";
        private const string G_NEW_CLONE_COUNT = "CloneCount";

        // 克隆列表的冲突字段名
        private const string G_CLONE_IS_CONFLICT = "IsConflict";
        private const string G_CLONE_IS_ROOM_CONFLICT = "IsRoomConflict";
        private const string G_CLONE_IS_LESSON_CONFLICT = "IsLessonConflict";

        // 每日课表的字段名
        private const string G_WEEKDAY_F_HAS_ARRANGED = "HasArranged";
        private const string G_WEEKDAY_F_PERIOD = "Period";
        private const string G_WEEKDAY_F_PRIORITY = "Priority";
        private const string G_WEEKDAY_F_OTHER_SCL_COURSE = "OtherSchoolCourse";

        // 底部“本次排课详情”面板的高度（设计器中的位置）
        private const int SPLITTER_INIT_POSITION = 205;
        private const int SPLITTER_PADDING_BOTTOM = 205;

        private const string CURRENT_WEEK_ARRANGEMENT_SAVE_TIP = "本周的排课安排尚未保存，是否保存？";
        private const string POINT_TO_BUTTON_SAVE_TIP = "排课安排完成后，请点击【提交排课】保存";

        #endregion

        #region 字段

        // 外部打开时指定的校区、教师、课程
        private CourseInfoParam courseInfoParam;
        private int focusSchoolId;
        private int focusTeacherId;
        private DateTime focusWeekdayDate;
        // 校区最后结算日期
        private string teacherLastSettledDate;

        // 本次排课（新增/修改）、克隆预览及其冲突、教师一周课程
        private DataTable _newCourseDetailTable;
        private DataTable _cloneCourseDetailTable;
        private DataTable _cloneDetailConflictTable;
        private DataTable _teacherWeekCourseDetailTable;
        private bool _isSelectedNewCourseDetail;

        // 克隆多周的周数与起止日期
        private int cloneWeekCount;
        private DateTime cloneWeekStartDate;
        private DateTime cloneWeekEndDate;

        // 周一至周日各表格及其它表格的复制粘贴
        private ClipboardHelper[] cbHelpers;
        private ClipboardHelper cbTeacherCourseHelper;
        private ClipboardHelper cbNewCourseHelper;
        private ClipboardHelper cbCloneCourseHelper;

        private DXMenuItem deleteMenuItem;
        private DrawColHeaderHelper drawColHeaderHelper;

        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件声明
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit itemCheckNewDetailIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemImgComboBoxIsNew;
        private DevExpress.Utils.ImageCollection imgCollectionCourseArrDetail;
        private DevExpress.XtraGrid.GridControl gridTeacherCourse;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewTeacherCourse;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTeacherCourseTitle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTeacherCourseId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTeacherCourseIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit itemPicCourseIcon;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTeacherCourseName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTeacherCourseMaxMember;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTeacherCourseShortName;
        private DevExpress.XtraTreeList.TreeList treeTeacher;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTreeTeacherId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTreeTeacherName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTreeSchoolId;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSchool;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerCtrlCourse;
        private DevExpress.XtraTab.XtraTabControl tabControlCourseDetail;
        private DevExpress.XtraTab.XtraTabPage TabPageMon;
        private DevExpress.XtraGrid.GridControl gridMonday;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMonday;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraTab.XtraTabPage TabPageTues;
        private DevExpress.XtraGrid.GridControl gridTuesday;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTuesday;
        private DevExpress.XtraTab.XtraTabPage TabPageWed;
        private DevExpress.XtraGrid.GridControl gridWednesday;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWednesday;
        private DevExpress.XtraTab.XtraTabPage TabPageThur;
        private DevExpress.XtraGrid.GridControl gridThursday;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewThursday;
        private DevExpress.XtraTab.XtraTabPage TabPageFir;
        private DevExpress.XtraGrid.GridControl gridFriday;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFriday;
        private DevExpress.XtraTab.XtraTabPage TabPageSatu;
        private DevExpress.XtraGrid.GridControl gridSaturday;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSaturday;
        private DevExpress.XtraTab.XtraTabPage TabPageSun;
        private DevExpress.XtraGrid.GridControl gridSunday;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSunday;
        private Obnorix.Controls.Buttons.EButton btnSaveEdit;
        private Obnorix.Controls.Buttons.EButton btnCancelCloneNewDetail;
        private Obnorix.Controls.Buttons.EButton btnCloneCourseDetail;
        private DevExpress.XtraGrid.GridControl gridCloneDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewCloneDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandCloneTitle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailCourseDetailId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailCourseDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailCourseId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailWeekdayId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailCourseName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailStarttime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailLessonId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailRoomId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailRoomName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailIsConflict;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemImgComboCloneDetailIsConflict;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailIsRoomConflict;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailIsLessonConflict;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneDetailLessonTagId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneIsNormalTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneNoteStarttime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCloneNoteEndtime;
        private DevExpress.XtraGrid.GridControl gridNewCourseDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewNewCourseDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeekArrDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailIsSelected;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailCourseDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailCourseId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailCourseName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailLessonStarttime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailLessonId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailRoomId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailRoomName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailCloneCount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailIsNew;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailLessonTagId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewDetailValidDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewIsNormalTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewNoteStarttime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewNoteEndtime;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox itemNewCourseConflict;
        private Obnorix.Controls.Buttons.EButton btnExport;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.DateEdit weekDateFocusWeek;
        private DevExpress.Utils.ImageCollection imgCollectionCoursetypeIcon;
        private Obnorix.Controls.Buttons.EButton btnSearchPrevWeekCourseArr;
        private Obnorix.Controls.Buttons.EButton btnSearchNextWeekCourseArr;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerCtrlTeacher;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerCtrlMain;
        private Obnorix.Controls.Buttons.EButton btnRefreshCourseDetail;
        private Obnorix.Controls.Images.ELine eLine1;
        #endregion
    }
}
