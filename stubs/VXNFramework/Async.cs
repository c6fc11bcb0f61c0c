// Stand-in for the maker's framework (VXNFramework.Async.VXNAsync), written from the program's callers.
using System;
using System.Threading;
using System.Windows.Forms;

namespace VXNFramework.Async
{
    public static class VXNAsync
    {
        /// <summary>Runs the action on the control's UI thread and waits for it.</summary>
        public static void Invoker(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        public static void AsyncExecuter(Action action)
        {
            new Thread(new ThreadStart(action)) { IsBackground = true }.Start();
        }
    }
}
