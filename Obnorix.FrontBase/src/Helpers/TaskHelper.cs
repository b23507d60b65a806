using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obnorix.FrontBase.Controls.Images;

namespace Obnorix.Helpers
{
    public delegate void TaskHelperEventHandler(TaskHelper taskHelper, object param, object result);

    /// <summary>
    /// 后台任务: runs the work off the UI thread, then raises CompletedUIHandler on the owner's UI
    /// thread with the caller's param and the work's result.
    /// </summary>
    public class TaskHelper
    {
        public event TaskHelperEventHandler CompletedUIHandler;

        public void RunTask(Action action)
        {
            Task.Run(action);
        }

        public void RunTask(Func<object> func, Control owner, object param = null)
        {
            Run(func, owner, param, null);
        }

        /// <summary>
        /// Same as RunTask, with the loading animation shown over the owner's window until the
        /// work is done.
        /// </summary>
        public void RunTaskWithPopupLoading(Func<object> func, Control owner, object param = null)
        {
            Control host = owner.FindForm() ?? owner;
            var loading = new GifAnimation();
            loading.Size = loading.Gif.Size;
            loading.Location = new Point((host.ClientSize.Width - loading.Width) / 2, (host.ClientSize.Height - loading.Height) / 2);
            host.Controls.Add(loading);
            loading.BringToFront();
            Run(func, owner, param, loading);
        }

        private void Run(Func<object> func, Control owner, object param, Control loading)
        {
            Task.Run(func).ContinueWith(task => owner.BeginInvoke((Action)(() =>
            {
                if (loading != null)
                {
                    loading.Parent.Controls.Remove(loading);
                    loading.Dispose();
                }
                object result = task.GetAwaiter().GetResult();
                if (CompletedUIHandler != null)
                {
                    CompletedUIHandler(this, param, result);
                }
            })));
        }
    }
}
