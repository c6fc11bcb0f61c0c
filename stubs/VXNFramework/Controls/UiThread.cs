// Helper shared by the VXNFramework control stand-ins in this folder; not a type of the maker's framework.
using System;
using System.Windows.Forms;

namespace VXNFramework.Controls
{
    internal static class UiThread
    {
        /// <summary>Queues the action on the control's UI thread without waiting; runs it here when no
        /// marshalling is needed or the control has no handle to marshal to.</summary>
        public static void Post(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                try
                {
                    control.BeginInvoke(action);
                    return;
                }
                catch (InvalidOperationException)
                {
                }
            }
            action();
        }
    }
}
