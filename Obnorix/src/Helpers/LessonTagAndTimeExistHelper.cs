/*
 * Checks through a service call whether a school has lesson tags and a lesson timetable for a
 * date, then either runs a caller's callback or offers to open the lesson-time settings.
 * IsExistLessonTag stores the callback, school id, control and close flag in fields, starts the
 * request through TaskHelper with a loading popup over the control, and
 * ExistLessonTagAndTime_CompletedUIHandler handles the reply. The completion handler and
 * ShowLessonTagSetting read those fields, so they reflect the most recent call on this instance.
 */
using System;
using System.Windows.Forms;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls;
using Obnorix.Controls.Dialog;
using Obnorix.Models.Requests.Bases.Lessontimes;
using Obnorix.Models.Responses.Bases.Lessontimes;
using Obnorix.ServiceClients.Bases;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Controls.TabControls;
using Obnorix.Views;
using Obnorix.Views.Systems.BaseSettings;



namespace Obnorix.Helpers
{
    public class LessonTagAndTimeExistHelper
    {

        //委托的定义
        public delegate void MyHandler();
        /// <summary>
        /// Callback run only when both lesson tags and lesson times exist; when it is null, a
        /// successful check does nothing further.
        /// </summary>
        private MyHandler _myHandler;

        private int schoolId;
        private Control control;
        /// <summary>
        /// When true and the control is a Form, that form is closed once the user agrees to open
        /// the settings.
        /// </summary>
        private bool isClose;

        public void IsExistLessonTag(Control control,int schoolId,DateTime courseDate, int lessonId, MyHandler myHandler = null,bool isClose=false)
        {
            _myHandler = myHandler;
            this.schoolId = schoolId;
            this.control = control;
            this.isClose = isClose;

             
                // The request is built inside the delegate from the captured parameters, so
                // nothing is sent until TaskHelper invokes it.
                Func<BaseResponse> function = () =>
                                               {
                                                   LessonTagExistRequest req = new LessonTagExistRequest();
                                                   req.SchoolId = schoolId;
                                                   req.CourseDate = courseDate;
                                                   req.LessonId = lessonId;
                                                   var client = new LessontimeServiceClient();

                                                   LessonTagExistResponse resp = client.IsExistLessonTag(req);
                                                   return resp;
                                               };

                TaskHelper taskHelper = new TaskHelper();
                taskHelper.CompletedUIHandler += ExistLessonTagAndTime_CompletedUIHandler;
                taskHelper.RunTaskWithPopupLoading(function, control);
            }

        /// <summary>
        /// 判断课程标签和课程表
        /// </summary>
        /// <param name="param"></param>
        /// <param name="result"></param>
        void ExistLessonTagAndTime_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaching the handler stops this TaskHelper from calling back into the helper again;
            // nulling the parameter only clears the local copy.
            taskHelper.CompletedUIHandler -= ExistLessonTagAndTime_CompletedUIHandler;
            taskHelper = null;


            // A result of another type throws here; a null result falls through to the error
            // popup.
            LessonTagExistResponse resp = (LessonTagExistResponse)result;

            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {

                if (!resp.IsExistLessonTag || !resp.IsExistLessonTime)//课程标签表或课程表，两个有其一不存在，就需要设置课程标签和课程表
                {
                    ShowLessonTagSetting(schoolId);   
                }
                else
                {
                    if (null != _myHandler)
                    {
                        _myHandler();
                    }   
                }

            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }



        private void ShowLessonTagSetting(int schoolId)
        {
            DialogResult result = ObnorixMessageBox.Show("所选校区的当前日期未设置课程表或课节\n\n是否需要立刻设置课程表？",BaseOperationLang.PLEASE_CHOOSE,MessageBoxButtons.YesNo,ObnorixDialogIcon.Question);

            if (result == DialogResult.Yes)
            {
                // The form is closed before the authority check, so it closes even when the user
                // then lacks access to the settings.
                if (isClose && control is Form)
                {
                    Form form = control as Form;
                    form.Close();
                }
              
               

                // Access is checked for the base settings menu across all schools, not only the
                // selected one.
                AuthorityResult authority = UserHelper.CheckFunAuthority(AuthorityConst.BASE_INSTALL_MENU, UserHelper.ALL_SCHOOL_ID, true);
                if (authority != AuthorityResult.HasAuthority) { return; }

                SchoolSettingHomeView schoolSettingHomeView = new SchoolSettingHomeView();
                schoolSettingHomeView.SelectSchoolId = schoolId;
                // Preselects the school and the lesson-time tab before the view is added as a tab
                // page.
                schoolSettingHomeView.SelectedSettingType = "TabPageLessontime";

                ETabPage schoolSettingHomeViewPage = new ETabPage(schoolSettingHomeView, " SchoolSettingHomeView");
                AppLocator.ETabControl.AddTabPage(schoolSettingHomeViewPage, true, false);
            }
        }



    }
}
