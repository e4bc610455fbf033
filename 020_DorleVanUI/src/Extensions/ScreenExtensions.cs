using System;
using System.Runtime.InteropServices;

namespace DorleVanUI.Extensions
{
    public static class ScreenExtensions
    {
        private const uint MonitorDefaultToNearest = 2;

        /// <summary>
        /// Effective DPI of the monitor that holds the point, divided by 96 (e.g. 1.25 at 120 DPI).
        /// Throws when the DPI cannot be read.
        /// </summary>
        public static double GetScalingForPoint(System.Drawing.Point point)
        {
            var monitor = MonitorFromPoint(point, MonitorDefaultToNearest);
            Marshal.ThrowExceptionForHR(GetDpiForMonitor(monitor, DpiType.Effective, out var dpiX, out _));
            return dpiX / 96d;
        }

        private enum DpiType
        {
            Effective = 0,
            Angular = 1,
            Raw = 2
        }

        [DllImport("User32.dll")]
        private static extern IntPtr MonitorFromPoint(System.Drawing.Point pt, uint dwFlags);

        [DllImport("Shcore.dll")]
        private static extern int GetDpiForMonitor(IntPtr hmonitor, DpiType dpiType, out uint dpiX, out uint dpiY);
    }
}
