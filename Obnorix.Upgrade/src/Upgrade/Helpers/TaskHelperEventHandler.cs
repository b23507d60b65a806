/*
 * Callback receiving a TaskHelper and its result as an untyped object.
 */
using System;
using System.Runtime.InteropServices;

namespace Obnorix.Upgrade.Helpers
{
    [Serializable]
    [ComVisible(true)]
    public delegate void TaskHelperEventHandler(TaskHelper taskHelper, object result);
}
