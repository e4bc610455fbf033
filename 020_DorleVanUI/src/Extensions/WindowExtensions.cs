using System.Reflection;
using System.Windows;

namespace DorleVanUI.Extensions
{
    public static class WindowExtensions
    {
        /// <summary>
        /// Window.Left keeps the restore position while maximized, so the private _actualLeft field
        /// is read by reflection instead. If that field cannot be found, this falls back to Left.
        /// </summary>
        public static double GetWindowLeft(this Window window)
        {
            //checks if the window is maximized, meaning WindowState set to Maximized. if not - returns left
            if (window.WindowState == WindowState.Maximized)
            {
                //generates info on window trying to get field "_actualLeft"
                var windowLeftInfo = typeof(Window).GetField("_actualLeft", BindingFlags.Instance | BindingFlags.NonPublic);

                //checks if that field exists (just in case)
                if (windowLeftInfo != null)
                {
                    //returns windowLeft
                    return (double)windowLeftInfo.GetValue(window);
                }

                return window.Left;
            }

            return window.Left;
        }

        /// <summary>
        /// Same as GetWindowLeft, using _actualTop and Top.
        /// </summary>
        public static double GetWindowTop(this Window window)
        {
            //checks if the window is maximized, meaning WindowState set to Maximized. if not - returns top
            if (window.WindowState == WindowState.Maximized)
            {
                //generates info on window trying to get field "_actualTop"
                var windowTopInfo = typeof(Window).GetField("_actualTop", BindingFlags.Instance | BindingFlags.NonPublic);

                //checks if that field exists (just in case)
                if (windowTopInfo != null)
                {
                    //returns windowTop
                    return (double)windowTopInfo.GetValue(window);
                }

                return window.Top;
            }

            return window.Top;
        }

        /// <summary>
        /// Sizes and places a dialog over the application's main window. Call it before the dialog
        /// is shown, because WindowStartupLocation only takes effect on first show.
        /// </summary>
        public static void PositionWindow(this Window window)
        {
            //Window window is the window you want to position

            var mainWindowState = System.Windows.Application.Current.MainWindow?.WindowState;

            //without a main window the dialog gets a minimum amount of screen space and is centered on screen
            if (!mainWindowState.HasValue)
            {
                window.MinHeight = 680;
                window.MinWidth = 1200;
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                // Return early: there is no main window to copy a position or size from.
                return;
            }

            //checks if window state of main icdu is maximized, minimized, or normal and repositions and resizes the windows accordingly
            switch (mainWindowState)
            {
                //Handle maximized window instance
                case WindowState.Maximized:

                    //gets top and left of main window before it gets maximized and sets this window to pop up overtop of the top left of the main window
                    window.Top = GetWindowTop(System.Windows.Application.Current.MainWindow);
                    // Uses the actual maximized position rather than the restore position, so the
                    // dialog lands over the visible main window.
                    window.Left = GetWindowLeft(System.Windows.Application.Current.MainWindow);
                    break;

                //Handle window instance minimized
                case WindowState.Minimized:

                    //sets dialog to have a minimum amount of screen space so the buttons are visible
                    window.MinHeight = 680;
                    window.MinWidth = 1200;
                    window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    break;

                case WindowState.Normal:

                    //sets this window to pop up overtop of the top left area of the main window (top left)
                    window.Top = System.Windows.Application.Current.MainWindow?.Top ?? 0;
                    window.Left = System.Windows.Application.Current.MainWindow?.Left ?? 0;
                    break;
            }

            //sets the height and width to the same as the main window so it fully covers the main window when popping up
            window.Height = System.Windows.Application.Current.MainWindow?.ActualHeight ?? window.ActualHeight;
            // This runs for every state. In the minimized case MinHeight and MinWidth still win,
            // so a main window 160 wide gives a dialog 1200 wide.
            window.Width = System.Windows.Application.Current.MainWindow?.ActualWidth ?? window.ActualWidth;
        }
    }
}
