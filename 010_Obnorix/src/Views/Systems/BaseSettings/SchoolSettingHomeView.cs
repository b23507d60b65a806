using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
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
        private int _selectSchoolId;
        private string _selectedSettingType;
        private int _lessonTagId;
        private DataTable _lessontimeTable;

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

        public SchoolSettingHomeView()
        {
            InitializeComponent();
        }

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
            cmbSchool.DisplayMember = "Display";
            cmbSchool.ValueMember = "Value";
            cmbSchool.DataSource = AppBaseLocator.SchoolComboList;
            cmbSchool.SelectedValue = _selectSchoolId;
            if (_selectedSettingType != null && tabControlSetting.TabPages.ContainsKey(_selectedSettingType))
            {
                tabControlSetting.SelectedTab = tabControlSetting.TabPages[_selectedSettingType];
            }
            dateQuery.Value = DateUtility.SysDateTime.Date;
            LoadLessontime();
            cmbSchool.SelectedIndexChanged += (sender, e) => LoadLessontime();
            dateQuery.ValueChanged += (sender, e) => LoadLessontime();
        }

        /// <summary>
        /// 取校区在查看日期所用的课程表及上下课时间；没有课程表时待新设
        /// </summary>
        private void LoadLessontime()
        {
            LessonTagExistRequest req = new LessonTagExistRequest();
            req.SchoolId = Convert.ToInt32(cmbSchool.SelectedValue);
            req.CourseDate = dateQuery.Value.Date;
            LessonTagExistResponse resp = new LessontimeServiceClient().IsExistLessonTag(req);
            if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
            {
                ServiceRespHelper.PopupErrResponse(resp);
                return;
            }

            _lessontimeTable = new DataTable();
            _lessontimeTable.Columns.Add("StartTime", typeof(string));
            _lessontimeTable.Columns.Add("EndTime", typeof(string));
            if (resp.IsExistLessonTag)
            {
                _lessonTagId = resp.LessonTagId;
                txtLessonTagName.Text = resp.LessonTagName;
                dateTagStart.Value = dateQuery.Value.Date;
                dateTagEnd.Value = resp.ValidDate;
            }
            else
            {
                _lessonTagId = 0;
                txtLessonTagName.Text = string.Empty;
                dateTagStart.Value = dateQuery.Value.Date;
                dateTagEnd.Value = dateQuery.Value.Date.AddMonths(6);
            }
            if (resp.LessonTimeList != null)
            {
                foreach (CourseTime lessonTime in resp.LessonTimeList.OrderBy(t => t.LessonId))
                {
                    _lessontimeTable.Rows.Add(lessonTime.StartTime, lessonTime.EndTime);
                }
            }
            dateTagStart.Enabled = _lessonTagId == 0;
            gridLessontime.DataSource = _lessontimeTable;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gridLessontime.EndEdit();
            int schoolId = Convert.ToInt32(cmbSchool.SelectedValue);
            IList<LessontimeSave> saveList = new List<LessontimeSave>();
            foreach (DataRow row in _lessontimeTable.Rows)
            {
                TimeSpan start;
                TimeSpan end;
                if (!TimeSpan.TryParse(row["StartTime"].ToString(), out start) || !TimeSpan.TryParse(row["EndTime"].ToString(), out end) || end <= start)
                {
                    ObnorixMessageBox.ShowHint(gridLessontime, "请输入正确的上下课时间，如 09:00 与 10:30");
                    return;
                }
                LessontimeSave lessontime = new LessontimeSave();
                lessontime.LessonId = saveList.Count + 1;
                lessontime.Starttime = start;
                lessontime.Endtime = end;
                saveList.Add(lessontime);
            }
            if (txtLessonTagName.Text.Trim().Length == 0 || saveList.Count == 0 || dateTagEnd.Value.Date < dateTagStart.Value.Date)
            {
                ObnorixMessageBox.ShowHint(txtLessonTagName, "请填写课程表名称、有效日期及至少一节课的时间");
                return;
            }

            BaseResponse resp;
            if (_lessonTagId == 0)
            {
                LessonTagAddRequest tagReq = new LessonTagAddRequest();
                tagReq.SchoolId = schoolId;
                tagReq.LessonTagName = txtLessonTagName.Text.Trim();
                tagReq.StartDate = dateTagStart.Value.Date;
                tagReq.EndDate = dateTagEnd.Value.Date;
                resp = new LessontimeServiceClient().SaveLessonTag(tagReq);
                if (resp == null || ServiceRespCode.SUCCESS != resp.RespCode)
                {
                    ServiceRespHelper.PopupErrResponse(resp);
                    return;
                }
                LessonTagExistRequest existReq = new LessonTagExistRequest();
                existReq.SchoolId = schoolId;
                existReq.CourseDate = tagReq.StartDate;
                _lessonTagId = new LessontimeServiceClient().IsExistLessonTag(existReq).LessonTagId;
            }

            LessontimeSaveAndUpdateRequest req = new LessontimeSaveAndUpdateRequest();
            req.SchoolId = schoolId;
            req.LessonTagId = _lessonTagId;
            req.StartDate = dateTagStart.Value.Date;
            req.EndDate = dateTagEnd.Value.Date;
            req.LessontimeSaveList = saveList;
            resp = new LessontimeServiceClient().BatchSaveAndUpdateLessontime(req);
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                ObnorixMessageBox.Show("课程表已保存", ObnorixDialogIcon.Information);
                LoadLessontime();
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }
    }
}
