/*
 * Lets the user tick which subjects a teacher teaches and saves the changes. Loading is two
 * chained background calls. The Load handler fetches the subject list, and only that call's
 * success handler starts the call for the teacher's current subject names, so _subjectList is
 * filled before the second handler builds the checked list from it. Saving compares the ticks
 * against _teacherSubjects to build one table of rows to save and one of rows to delete. It sends
 * both in a single request and sets DialogResult to OK on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.ServiceClients.Persons;

namespace Obnorix.Views.Persons.Teachers
{
    /// <summary>
    /// 教师科目：勾选教师所授的科目，保存后返回 OK
    /// </summary>
    public partial class TeacherSubjectForm : EBaseForm
    {
        #region 字段

        private int _teacherId;
        /// <summary>
        /// Subject entries shown in the checked list, taken from the first load call; items are
        /// added in this order.
        /// </summary>
        private IList<ComboBoxEntry> _subjectList;
        /// <summary>
        /// Subject names the teacher already has, taken from the second load call; matching against
        /// it uses each entry's Display text, not its Value.
        /// </summary>
        private IList<string> _teacherSubjects;

        #endregion

        #region 属性

        public string TeacherName { get; set; }

        public string SchoolName { get; set; }

        #endregion

        #region 构造函数

        public TeacherSubjectForm(int teacherId)
        {
            _teacherId = teacherId;
            InitializeComponent();
        }

        #endregion

        #region 异步加载科目

        private void TeacherSubjectForm_Load(object sender, EventArgs e)
        {
            // TeacherName and SchoolName are set by the caller before the form is shown; an unset
            // property simply appears as empty text.
            lblTeacher.Text = "教师：" + TeacherName + "    校区：" + SchoolName;

            // 全部科目
            Func<BaseResponse> func = () =>
            {
                SimpleRequest<int> req = new SimpleRequest<int>();
                req.Message = _teacherId;
                return new TeacherSubjectServiceClient().GetTeacherSubjectById(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadSubject_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 全部科目加载完成后执行(UI线程)，再加载教师已有的科目
        /// </summary>
        private void LoadSubject_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // A new TaskHelper is created for each call, and the handler unsubscribes itself so it
            // runs once for that helper.
            taskHelper.CompletedUIHandler -= LoadSubject_CompletedUIHandler;
            taskHelper = null;

            TeacherSubjectResponse response = result as TeacherSubjectResponse;
            // On a failed or missing response the error is shown and the second call is never
            // started, so the checked list stays empty.
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                _subjectList = response.SubjectList;
                Func<BaseResponse> func = () =>
                {
                    SimpleRequest<int> req = new SimpleRequest<int>();
                    req.Message = _teacherId;
                    return new TeacherSubjectServiceClient().GetById(req);
                };
                TaskHelper helper = new TaskHelper();
                helper.CompletedUIHandler += LoadTeacherSubject_CompletedUIHandler;
                helper.RunTaskWithPopupLoading(func, this);
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        /// <summary>
        /// 教师已有的科目加载完成后执行(UI线程)
        /// </summary>
        private void LoadTeacherSubject_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadTeacherSubject_CompletedUIHandler;
            taskHelper = null;

            SimpleResponse<IList<string>> response = result as SimpleResponse<IList<string>>;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                _teacherSubjects = response.Result;
                foreach (ComboBoxEntry subject in _subjectList)
                {
                    // Each item is pre-ticked when its Display text is among the teacher's subject
                    // names; with names {Math, Art}, entries Math, Art and Music are added as
                    // ticked, ticked and unticked.
                    checkedListSubject.Items.Add(subject, _teacherSubjects.Contains(subject.Display));
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion

        #region 保存

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable saveDt = NewSubjectTable();
            DataTable deleteDt = NewSubjectTable();
            // Every ticked item goes to the save table, including ones already assigned. An
            // unticked item goes to the delete table only if it was assigned before, so an
            // unassigned item left unticked produces no row. Example: with {Math, Art} assigned,
            // the user unticks Art and ticks Music, giving save rows Math and Music and delete row
            // Art.
            for (int i = 0; i < checkedListSubject.Items.Count; i++)
            {
                ComboBoxEntry subject = (ComboBoxEntry)checkedListSubject.Items[i];
                if (checkedListSubject.GetItemChecked(i))
                {
                    // Each row holds the teacher id and the entry's Value as SubjectId, in the
                    // column order from NewSubjectTable.
                    saveDt.Rows.Add(_teacherId, subject.Value);
                }
                else if (_teacherSubjects.Contains(subject.Display))
                {
                    deleteDt.Rows.Add(_teacherId, subject.Value);
                }
            }

            TeacherSubjectRequest req = new TeacherSubjectRequest();
            req.Coursedt = saveDt;
            req.DeleteTeacherSubjectDt = deleteDt;

            //异步保存教师科目
            Func<BaseResponse> func = () =>
            {
                return new TeacherSubjectServiceClient().SaveTeacherSubject(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Save_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        /// <summary>
        /// 异步保存完成后执行(UI线程)
        /// </summary>
        private void Save_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Save_CompletedUIHandler;
            taskHelper = null;

            BaseResponse response = result as BaseResponse;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                // Setting DialogResult on a modally shown form closes it and returns OK to the
                // caller; on failure the form stays open for another try.
                DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Both the save and delete tables come from here, so they share the same name and the two
        /// int columns TeacherId and SubjectId in the order that Rows.Add in btnSave_Click relies
        /// on.
        /// </summary>
        private static DataTable NewSubjectTable()
        {
            DataTable table = new DataTable("TeacherSubjectTable");
            table.Columns.Add("TeacherId", typeof(int));
            table.Columns.Add("SubjectId", typeof(int));
            return table;
        }

        #endregion
    }
}
