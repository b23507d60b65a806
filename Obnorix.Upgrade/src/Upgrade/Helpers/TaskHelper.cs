using System;
using System.Threading;
using System.Windows.Forms;

namespace Obnorix.Upgrade.Helpers
{
    /// <summary>
    /// 后台任务: runs a function on a pool thread and hands its result to CompletedUIHandler on the
    /// owner control's UI thread.
    /// </summary>
    public class TaskHelper
    {
        /// <summary>
        /// 任务完成(在UI线程触发)
        /// </summary>
        public event TaskHelperEventHandler CompletedUIHandler;

        /// <summary>
        /// 执行后台任务
        /// </summary>
        /// <param name="func">后台执行的方法</param>
        /// <param name="control">所属控件</param>
        public void RunTask(Func<object> func, Control control)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                object result = func();
                // Queued to the UI thread, so a handler added right after RunTask still receives it.
                control.BeginInvoke(new Action(() =>
                {
                    if (CompletedUIHandler != null)
                    {
                        CompletedUIHandler(this, result);
                    }
                }));
            });
        }
    }
}
