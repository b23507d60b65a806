using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Obnorix.Tests
{
    /// <summary>What the screen tests share: reaching a form's private fields and handlers, and waiting on the UI thread.</summary>
    internal static class Ui
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        internal static void Invoke(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, Private).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>Pumps the UI thread until the condition holds (or 90 s pass).</summary>
        internal static void WaitFor(Func<bool> condition)
        {
            DateTime until = DateTime.Now.AddSeconds(90);
            while (!condition() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
