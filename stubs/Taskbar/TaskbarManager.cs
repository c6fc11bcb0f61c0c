// Stand-in for Microsoft.WindowsAPICodePack.Taskbar (the Windows taskbar button's progress), written from the
// program's callers: there is no taskbar here, so the manager keeps the last state and value it was given.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress,
        Indeterminate,
        Normal,
        Error,
        Paused
    }

    public class TaskbarManager
    {
        private TaskbarManager()
        {
        }

        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public TaskbarProgressBarState ProgressState { get; private set; }
        public int ProgressValue { get; private set; }
        public int ProgressMaximum { get; private set; }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            ProgressState = state;
        }

        public void SetProgressState(TaskbarProgressBarState state, IntPtr windowHandle)
        {
            SetProgressState(state);
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            ProgressValue = currentValue;
            ProgressMaximum = maximumValue;
        }

        public void SetProgressValue(int currentValue, int maximumValue, IntPtr windowHandle)
        {
            SetProgressValue(currentValue, maximumValue);
        }
    }
}
