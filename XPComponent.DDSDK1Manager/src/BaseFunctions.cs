using System;
using System.Diagnostics;

namespace XPComponent.DDSDK1Manager
{
    /// <summary>
    /// Helpers of the SDK manager.
    /// </summary>
    internal static class BaseFunctions
    {
        /// <summary>
        /// The handle of the main window that has the title <paramref name="lpWindowName"/> (the
        /// class name is not compared); IntPtr.Zero when no process shows such a window.
        /// </summary>
        internal static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    if (process.MainWindowTitle == lpWindowName)
                        return process.MainWindowHandle;
                }
                catch (InvalidOperationException)
                {
                    // the process has ended meanwhile
                }
            }
            return IntPtr.Zero;
        }
    }
}
