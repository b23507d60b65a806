/*
 * Posts a behavior-log record holding the company id, the logged-in user's teacher name and the
 * behavior id as JSON to a URL built from the configured base address, either through TaskHelper
 * or directly on the calling thread.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Obnorix.Commons.Configs;
using Obnorix.Commons.Utilities;
using Obnorix.Helpers;
using Obnorix.Commons.Consts;

namespace Obnorix.FrontBase.Helpers
{
    /// <summary>
    /// 行为日志帮助类
    /// </summary>
    public class BehaviorHelper
    {
        /// <summary>
        /// 行为记录
        /// </summary>
        public static void LogBehavior(int behaviorId, bool useTaskRun = true)
        {
            // The company id and user name are read when the action runs, not when LogBehavior is
            // called.
            Action action = () =>
            {
                string url = ObnorixCommonConfig.Config.YXWebBaseUrl + YXWebAPIConst.BehaviorLog;
                IDictionary<string, object> paramList = new Dictionary<string, object>();
                paramList.Add("companyId", AppBaseLocator.CompanyId);
                paramList.Add("username", UserHelper.LoginUser.TeacherName);
                paramList.Add("behaviorId", behaviorId);
                HttpUtility.PostJsonRequest(url, paramList);

            };
            // Exceptions reaching this try, including any from the post itself when useTaskRun is
            // false, are discarded so logging cannot interrupt the caller.
            try
            {
                if (useTaskRun)
                {
                    TaskHelper taskHelper = new TaskHelper();
                    taskHelper.RunTask(action);
                }
                else
                {
                    action();
                }
            }
            catch
            {

            }
        }
    }
}
