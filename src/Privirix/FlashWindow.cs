using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix
{
    /// <summary>
    /// Flashes a window's caption and taskbar button so the user notices a message or dialog
    /// that needs an answer. It uses the Windows FlashWindowEx call. Where there is no user32
    /// (Mono on Linux) a window cannot be flashed, and every call does nothing.
    /// </summary>
    internal static class FlashWindow
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        /// <summary>
        /// Stop flashing.
        /// </summary>
        private const uint FLASHW_STOP = 0;
        /// <summary>
        /// Flash both the caption and the taskbar button.
        /// </summary>
        private const uint FLASHW_ALL = 3;
        /// <summary>
        /// Flash until FLASHW_STOP is sent.
        /// </summary>
        private const uint FLASHW_TIMER = 4;
        /// <summary>
        /// Flash until the window comes to the foreground.
        /// </summary>
        private const uint FLASHW_TIMERNOFG = 12;

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>
        /// Starts flashing the form until Stop is called.
        /// </summary>
        internal static void Start(Form objForm)
        {
            Flash(objForm, FLASHW_ALL | FLASHW_TIMER);
        }

        /// <summary>
        /// Stops the flashing started by Start.
        /// </summary>
        internal static void Stop(Form objForm)
        {
            Flash(objForm, FLASHW_STOP);
        }

        /// <summary>
        /// Flashes the form until the user brings it to the foreground.
        /// </summary>
        internal static void Flash(Form objForm)
        {
            Flash(objForm, FLASHW_ALL | FLASHW_TIMERNOFG);
        }

        private static void Flash(Form objForm, uint uintFlags)
        {
            // Only Windows has FlashWindowEx; the window handle is not even created elsewhere.
            if (null == objForm || Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;

            FLASHWINFO objInfo = new FLASHWINFO();
            objInfo.cbSize = (uint)Marshal.SizeOf(typeof(FLASHWINFO));
            objInfo.hwnd = objForm.Handle;
            objInfo.dwFlags = uintFlags;
            // 0 lets the flags decide how long it flashes; 0 ms is the system cursor blink rate.
            objInfo.uCount = 0;
            objInfo.dwTimeout = 0;
            try
            {
                FlashWindowEx(ref objInfo);
            }
            catch (DllNotFoundException ex)
            {
                LogUtility.LogError(ex);
            }
            catch (EntryPointNotFoundException ex)
            {
                LogUtility.LogError(ex);
            }
        }
    }
}
