/*
 * Edits, per school, the timetable in force on a chosen date: its name, its validity range and the
 * ordered start and end time of each lesson. RenderView fills the school lookup, selects the
 * requested tab page, sets the query date to today and loads once. Only then does it hook the
 * change events, so later changes of school or date trigger a reload. Loading asks the service
 * whether a timetable exists for that school and date, and the handler fills the editors and a
 * two-column string table bound to the grid. _lessonTagId records which timetable is shown, with 0
 * meaning a new one. Saving validates the grid, creates the timetable first when _lessonTagId is
 * 0, then saves all lesson times in one batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraTab;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Bases.Lessontimes;
using Obnorix.Models.Responses.Bases.Lessontimes;
using Obnorix.Models.Tables.Bases.Lessontimes;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.ServiceClients.Bases;

namespace Obnorix.Views.Systems.BaseSettings
{
    /// <summary>
    /// 学校设置：校区的课程表（有效日期内的上下课时间）
    /// </summary>
    public partial class SchoolSettingHomeView : BaseView, ITabPageContent
    {
        #region 字段

        /// <summary>
        /// School the lookup is set to when the view renders; it is set through SelectSchoolId
        /// before RenderView.
        /// </summary>
        private int _selectSchoolId;
        /// <summary>
        /// Name of the tab page to select on render; if no page Name matches, the designer's
        /// selected page stays.
        /// </summary>
        private string _selectedSettingType;
        /// <summary>
        /// Id of the timetable shown, or 0 when none exists for the school and date, in which case
        /// saving creates one first.
        /// </summary>
        private int _lessonTagId;
        /// <summary>
        /// Grid source rebuilt by every load; its StartTime and EndTime string columns match the
        /// grid columns' DataPropertyName, and btnSave_Click reads the rows back from it.
        /// </summary>
        private DataTable _lessontimeTable;

        #endregion

        #region 属性

        /// <summary>打开时选中的校区</summary>
        public int SelectSchoolId
        {
            get { return _selectSchoolId; }
            set { _selectSchoolId = value; }
        }

        /// <summary>打开时选中的设置页（TabPage的Name）</summary>
        public string SelectedSettingType
        {
            get { return _selectedSettingType; }
            set { _selectedSettingType = value; }
        }

        #endregion

        #region 构造函数

        public SchoolSettingHomeView()
        {
            InitializeComponent();
        }

        #endregion

        #region ITabPageContent成员

        public string TabPageTitle
        {
            get { return "学校设置"; }
        }

        public Image TabPageIcon
        {
            get { return null; }
        }

        public void RenderView(ETabPage tabPage)
        {
            lookUpSchool.Properties.DataSource = AppBaseLocator.SchoolComboList;
            lookUpSchool.EditValue = _selectSchoolId;
            foreach (XtraTabPage settingTabPage in tabControlSetting.TabPages)
            {
                if (settingTabPage.Name == _selectedSettingType)
                {
                    tabControlSetting.SelectedTabPage = settingTabPage;
                }
            }
            // The lookup and date values are set before the event handlers below are attached, so
            // they cause only the one explicit load.
            dateQuery.EditValue = DateUtility.SysDateTime.Date;
            LoadLessontime();
            lookUpSchool.EditValueChanged += (sender, e) => LoadLessontime();
            dateQuery.EditValueChanged += (sender, e) => LoadLessontime();
        }

        #endregion

        #region 课程表

        /// <summary>
        /// 取校区在查看日期所用的课程表及上下课时间；没有课程表时待新设
        /// </summary>
        private void LoadLessontime()
        {
            LessonTagExistRequest req = new LessonTagExistRequest();
            req.SchoolId = Convert.ToInt32(lookUpSchool.EditValue);
            req.CourseDate = Convert.ToDateTime(dateQuery.EditValue).Date;
            Func<BaseResponse> func = () => new LessontimeServiceClient().IsExistLessonTag(req);
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadLessontime_CompletedUIHandler;
            // The query date is passed as the task parameter, so the handler uses the date that
            // was asked for even if the picker has changed since.
            taskHelper.RunTaskWithPopupLoading(func, this, req.CourseDate);
        }

        private void LoadLessontime_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadLessontime_CompletedUIHandler;
            taskHelper = null;
            LessonTagExistResponse resp = (LessonTagExistResponse)result;
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }

            DateTime courseDate = (DateTime)param;
            _lessontimeTable = new DataTable();
            _lessontimeTable.Columns.Add("StartTime", typeof(string));
            _lessontimeTable.Columns.Add("EndTime", typeof(string));
            if (resp.IsExistLessonTag)
            {
                _lessonTagId = resp.LessonTagId;
                txtLessonTagName.Text = resp.LessonTagName;
                // For an existing timetable the start editor shows the queried date rather than a
                // start date from the response, and the end shows resp.ValidDate.
                dateTagStart.EditValue = courseDate;
                dateTagEnd.EditValue = resp.ValidDate;
            }
            else
            {
                _lessonTagId = 0;
                txtLessonTagName.Text = string.Empty;
                dateTagStart.EditValue = courseDate;
                // A new timetable defaults to a validity of six months from the queried date.
                dateTagEnd.EditValue = courseDate.AddMonths(6);
            }
            // Times are filled whenever the response carries a list, whether or not a timetable
            // exists, and they are sorted by LessonId so the grid shows lessons in order.
            if (resp.LessonTimeList != null)
            {
                foreach (CourseTime lessonTime in resp.LessonTimeList.OrderBy(t => t.LessonId))
                {
                    _lessontimeTable.Rows.Add(lessonTime.StartTime, lessonTime.EndTime);
                }
            }
            // The start date can be edited only for a timetable not yet created.
            dateTagStart.Enabled = _lessonTagId == 0;
            gridLessontime.DataSource = _lessontimeTable;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so its value reaches _lessontimeTable before the rows
            // are read.
            gridLessontime.EndEdit();
            IList<LessontimeSave> saveList = new List<LessontimeSave>();
            foreach (DataRow row in _lessontimeTable.Rows)
            {
                TimeSpan start;
                TimeSpan end;
                // Each row needs two parsable times with the end strictly after the start. 09:00
                // and 10:30 pass, while 10:30 and 09:00, or 09:00 and 09:00, fail, and an empty
                // cell fails to parse. The first bad row stops the whole save.
                if (!TimeSpan.TryParse(row["StartTime"].ToString(), out start) || !TimeSpan.TryParse(row["EndTime"].ToString(), out end) || end <= start)
                {
                    ObnorixMessageBox.ShowHint(gridLessontime, "请输入正确的上下课时间，如 09:00 与 10:30");
                    return;
                }
                LessontimeSave lessontime = new LessontimeSave();
                // Lessons are numbered 1, 2, 3 and so on in grid row order, so the saved LessonId
                // follows the row's position, not any earlier id.
                lessontime.LessonId = saveList.Count + 1;
                lessontime.Starttime = start;
                lessontime.Endtime = end;
                saveList.Add(lessontime);
            }
            DateTime startDate = Convert.ToDateTime(dateTagStart.EditValue).Date;
            DateTime endDate = Convert.ToDateTime(dateTagEnd.EditValue).Date;
            // An end date equal to the start date is accepted; only an end earlier than the start
            // is refused.
            if (txtLessonTagName.Text.Trim().Length == 0 || saveList.Count == 0 || endDate < startDate)
            {
                ObnorixMessageBox.ShowHint(txtLessonTagName, "请填写课程表名称、有效日期及至少一节课的时间");
                return;
            }

            LessontimeSaveAndUpdateRequest req = new LessontimeSaveAndUpdateRequest();
            req.SchoolId = Convert.ToInt32(lookUpSchool.EditValue);
            req.LessonTagId = _lessonTagId;
            req.StartDate = startDate;
            req.EndDate = endDate;
            req.LessontimeSaveList = saveList;
            // The name is read here on the UI thread, because the function below runs on a
            // background task.
            string lessonTagName = txtLessonTagName.Text.Trim();
            Func<BaseResponse> func = () =>
            {
                LessontimeServiceClient client = new LessontimeServiceClient();
                // When no timetable exists yet, it is created first and then looked up again by
                // school and start date to get its new id, which is written into req. If either
                // call fails, its response is returned and no lesson times are sent.
                if (req.LessonTagId == 0)
                {
                    LessonTagAddRequest tagReq = new LessonTagAddRequest();
                    tagReq.SchoolId = req.SchoolId;
                    tagReq.LessonTagName = lessonTagName;
                    tagReq.StartDate = req.StartDate;
                    tagReq.EndDate = req.EndDate;
                    BaseResponse tagResp = client.SaveLessonTag(tagReq);
                    if (tagResp == null || ServiceRespCode.SUCCESS != tagResp.RespCode)
                    {
                        return tagResp;
                    }
                    LessonTagExistRequest existReq = new LessonTagExistRequest();
                    existReq.SchoolId = req.SchoolId;
                    existReq.CourseDate = req.StartDate;
                    LessonTagExistResponse existResp = client.IsExistLessonTag(existReq);
                    if (existResp == null || ServiceRespCode.SUCCESS != existResp.RespCode)
                    {
                        return existResp;
                    }
                    req.LessonTagId = existResp.LessonTagId;
                }
                return client.BatchSaveAndUpdateLessontime(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            // req is passed as the parameter, so the save handler sees any LessonTagId the
            // background function set while creating a timetable.
            taskHelper.RunTaskWithPopupLoading(func, this, req);
        }

        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;
            // 新设的课程表已保存时，再保存不再新设
            _lessonTagId = ((LessontimeSaveAndUpdateRequest)param).LessonTagId;
            BaseResponse response = (BaseResponse)result;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                ObnorixMessageBox.Show("课程表已保存", ObnorixDialogIcon.Information);
                // After a successful save the view reloads for the current school and date, which
                // refreshes the id, name and times from the service.
                LoadLessontime();
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion
    }
}
