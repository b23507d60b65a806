/*
 * Teacher profile tab: loads the teacher's record, together with linked customer data, in the
 * background. It fills the header labels, the subject list, the staff-file links, the address, the
 * remark and a phone grid. RenderView keeps the tab page and starts the load. The UI-thread
 * handler stores the teacher, customer, phone table and subject list in fields that later
 * handlers, such as OnSMSClick, read. The constructor also fixes today's date once and installs
 * copy helpers on four grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.TabControls;
using Obnorix.FrontBase.Helpers;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Requests.Systems.Customers;
using Obnorix.Models.Responses.Persons.Teachers;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Persons.Teachers;
using Obnorix.ServiceClients.Persons;
using Obnorix.Models.Tables.Systems.SMSs;
using Obnorix.Statics;
using Obnorix.Views.Systems.SMSs;
using DevExpress.Utils.Menu;

namespace Obnorix.Views.Persons.Teachers
{
    public partial class TeacherFileView : BaseHomeView, ITabPageContent
    {
        #region 常量

        /// <summary>
        /// 课程查询页签名称
        /// </summary>
        public const string TEACHER_COURSE_TABPAGE = "tabPageCourse";

        /// <summary>
        /// 财务收支页签名称
        /// </summary>
        public const string TEACHER_PERMIUM_TABPAGE = "tabPagePercentage";

        #endregion

        #region 字段

        private IContainer components = null;

        private int _teacherId;
        private Teacher _teacher;
        private IList<ComboBoxEntry> subjectList;
        private BindingCustomerInfo _customer;
        private DataTable _customerPhoneDt;
        /// <summary>
        /// Read once from DateUtility.SysDateTime in the constructor, so it keeps that day for the
        /// life of the view.
        /// </summary>
        private DateTime today;

        // 各页签的查询请求
        private TeacherCourseQueryRequest courseQueryReq = new TeacherCourseQueryRequest();
        private CourseAttendHistoryRequest attendhistoryreq = new CourseAttendHistoryRequest();
        private GetCustomerAccessReq _getCustomerAccessReq = new GetCustomerAccessReq();

        // 各页签首次选中时才加载
        private bool _isFirstLoadCourse = true;
        private bool _isFirstLoadAttendance = true;
        private bool _isFirstLoadPremium = true;
        private bool _isFirstLoadSMSRecord = true;
        private bool _isFirstLoadCome = true;

        // 考勤导出
        private DataTable _courseAttendDt;
        private DataTable _teacherAttendDt;
        private string exportPath;

        // 表格的复制
        private ClipboardHelper _clipboarCourseHelper;
        private ClipboardHelper _clipboarAttendHelper;
        private ClipboardHelper _clipboarTeacherAttendHelper;
        private ClipboardHelper _customerPhoneClipboardHelper;

        #endregion

        #region 属性

        /// <summary>
        /// 教师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        #endregion

        #region 构造函数/显示视图

        public TeacherFileView()
        {
            InitializeComponent();
            today = DateUtility.SysDateTime;

            // Each grid gets its own helper, kept in a field so the helper lives as long as the
            // view.
            _clipboarCourseHelper = InstallClipboardHelper(gridViewCourseQuery);
            _clipboarAttendHelper = InstallClipboardHelper(gridViewAttend);
            _clipboarTeacherAttendHelper = InstallClipboardHelper(gridViewTeacherHistory);
            _customerPhoneClipboardHelper = InstallClipboardHelper(gridViewCustomerPhone);
        }

        private static ClipboardHelper InstallClipboardHelper(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            ClipboardHelper helper = new ClipboardHelper();
            helper.Install(gridView);
            // The three flags follow the copy, paste, clear order of the method name, and only the
            // first is true.
            helper.RegisterCopyPasteClearKeyEvent(gridView, true, false, false);
            return helper;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region ITabPageContent成员

        public string TabPageTitle
        {
            // Placeholder title shown while loading; the completion handler replaces the tab text
            // with the teacher's name.
            get { return "加载教师档案 ..."; }
        }

        public Image TabPageIcon
        {
            get { return null; }
        }

        public void RenderView(ETabPage tabPage)
        {
            // Stored before the load starts, because the completion handler writes this page's
            // Text and ToolTipText.
            this._tabPage = tabPage;
            AsynLoadDataWithRequest();
        }

        #endregion

        #region 异步加载教师档案

        /// <summary>
        /// 异步加载教师档案及其客户信息（弹开异步加载动画）
        /// </summary>
        public void AsynLoadDataWithRequest()
        {
            // Public, so it can be called again to reload. Each call uses a new TaskHelper whose
            // handler detaches itself after one completion.
            Func<BaseResponse> del = () =>
            {
                TeacherDetailInfoReq req = new TeacherDetailInfoReq();
                req.TeacherId = _teacherId;
                // Asks for customer data as well; the handler reads Customer and CustomerPhoneDt
                // from the response.
                req.IsReqCustomerInfo = true;

                TeacherServiceClient teacherServiceClient = new TeacherServiceClient();
                return teacherServiceClient.GetRecord(req);
            };

            TaskHelper helper = new TaskHelper();
            helper.CompletedUIHandler += LoadData_CompletedUIHandler;
            helper.RunTaskWithPopupLoading(del, this);
        }

        /// <summary>
        /// 异步加载教师档案完成后执行(UI线程)
        /// </summary>
        private void LoadData_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= LoadData_CompletedUIHandler;
            taskHelper = null;

            // Any other result type, or null, goes to the error branch and leaves the fields from
            // an earlier load unchanged.
            TeacherRecordResponse response = result as TeacherRecordResponse;
            if (response != null && ServiceRespCode.SUCCESS == response.RespCode)
            {
                _teacher = response.Teacher;
                _customer = response.Customer;
                _customerPhoneDt = response.CustomerPhoneDt;
                subjectList = response.SubjectList;

                this._tabPage.Text = _teacher.Name;
                this._tabPage.ToolTipText = _teacher.Name;
                lblHeadName.Text = _teacher.Name;
                lblNum.Text = _teacher.Num;
                lblSchoolName.Text = AppBaseLocator.GetSchoolNameById(_teacher.SchoolId);
                lblEntryDate.Text = _teacher.EntryDate.ToShortDateString();
                // Birth date is optional, and a teacher without one shows -.
                lblBornDate.Text = _teacher.BirthDate.HasValue ? _teacher.BirthDate.Value.ToShortDateString() : "-";
                // Scans every work type entry and writes its display text on a match. With no
                // match the label keeps its previous text, and with several matches the last one
                // wins.
                foreach (ComboBoxEntry workType in TeacherStatic.TypeComboList())
                {
                    if (workType.Value == _teacher.WorkType)
                    {
                        lblPosition.Text = workType.Display;
                    }
                }
                lbTeacherSubject.DataSource = response.TeacherGeadeAndSubjectList;

                // 兼任员工的教师可跳转到员工档案，其余的可加入员工档案
                linkSwitchToStaffFile.Visible = response.IsTeacherAndStaff;
                lblSwitchToStaffFileTip.Visible = response.IsTeacherAndStaff;
                // Exactly one of the two link-and-tip pairs is visible, chosen by
                // IsTeacherAndStaff.
                linkAddToStaffFile.Visible = !response.IsTeacherAndStaff;
                lblAddToStaffTip.Visible = !response.IsTeacherAndStaff;

                // Without a customer, the address and remark keep their previous text, but the
                // phone grid is still rebound to whatever table came back.
                if (_customer != null)
                {
                    lblAddress.Text = _customer.Address;
                    memoCustomerRemark.Text = _customer.Remark;
                }
                gridCustomerPhone.DataSource = _customerPhoneDt;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(response);
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 给电话菜单项（Tag为号码）发送短信：收件人加入已打开的短信页签，或新开一个
        /// </summary>
        private void OnSMSClick(object sender, EventArgs e)
        {
            SMSReceiver receiver = new SMSReceiver();
            receiver.ReceiverType = ReceiverType.TYPE_TEACHER;
            // The menu item's Tag holds the phone number. _teacher must already be loaded, since
            // its Name is read next.
            receiver.Phone = ((DXMenuItem)sender).Tag.ToString();
            receiver.ReceiverName = _teacher.Name;
            receiver.ReceiverId = _teacherId;
            List<SMSReceiver> smsReceiverList = new List<SMSReceiver>();
            smsReceiverList.Add(receiver);

            // The SMS tab is found by its fixed name. A new view gets the receiver before its tab
            // is added and selected, while an open one gets the receiver appended and is brought
            // to the front.
            ETabPage etp = AppLocator.ETabControl.GetTabPageByName("SMSSendView");
            if (null == etp)
            {
                SMSSendView smsSendView = new SMSSendView();
                ETabPage smsTabPage = new ETabPage(smsSendView, "SMSSendView");
                smsSendView.AddReceiverList(smsReceiverList, false);
                AppLocator.ETabControl.AddTabPage(smsTabPage, true, true);
            }
            else
            {
                (etp.TabPageContent as SMSSendView).AddReceiverList(smsReceiverList, false);
                AppLocator.ETabControl.SelectTab("SMSSendView");
            }
        }

        /// <summary>
        /// 咨询记录中只有预约列可以进入编辑（单击打开预约）
        /// </summary>
        private void gridViewMain_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Compares the grid's focused column with colHasScheduled; cancelling keeps the editor
            // from opening on every other column.
            if (!colHasScheduled.Equals(gridViewCustomerAccess.FocusedColumn))
            {
                e.Cancel = true;
            }
        }

        #endregion
    }
}
