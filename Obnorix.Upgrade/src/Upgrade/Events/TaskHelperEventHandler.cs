/*
 * Callback receiving a TaskHelper and its result as an untyped object.
 */
using System;
using System.Runtime.InteropServices;

namespace Obnorix.Upgrade.Events
{
    [Serializable]
    [ComVisible(true)]
    public delegate void TaskHelperEventHandler(Helpers.TaskHelper taskHelper, object result);
}
