/*
 * Declares the Win32 types and P/Invoke entry points used to send app bar messages to the Windows
 * shell and to find a top-level window by class name or title. The enums and structs mirror native
 * layouts, so their field order and member types must stay as they are for SHAppBarMessage to read
 * APPBARDATA correctly.
 */
namespace ShutdownTool
{
    using System;
    using System.Runtime.InteropServices;

    public enum ABM : uint
    {
        // http://msdn.microsoft.com/en-us/library/windows/desktop/bb773337(v=vs.85).aspx
        New             = 0x00,
        Remove          = 0x01,
        QueryPos        = 0x02,
        SetPos          = 0x03,
        GetState        = 0x04,
        GetTaskbarPos   = 0x05,
        Activate        = 0x06,
        GetAutoHideBar  = 0x07,
        SetAutoHideBar  = 0x08,
        WindowPosChanged = 0x09,
        SetState        = 0x0a
    }

    public static class ABS {
        public const int Autohide = 0x01;
        public const int AlwaysOnTop = 0x02;
    }

    public enum ABE : uint
    {
        Left = 0,
        Top = 1,
        Right = 2,
        Bottom = 3
    }

    /// <summary>
    /// cbSize must be set to the marshalled size of this struct, via Marshal.SizeOf, before each
    /// call.
    /// </summary>
    public struct APPBARDATA
    {
        public uint cbSize;
        public IntPtr hWnd;
        public uint uCallbackMessage;
        public ABE uEdge;
        public RECT rc;
        public int lParam;
    }

    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    public static class Shell32 {
        // http://msdn.microsoft.com/en-us/library/windows/desktop/bb762108(v=vs.85).aspx
        [DllImport("shell32.dll", SetLastError = true)]
        public static extern IntPtr SHAppBarMessage(ABM dwMessage, [In] ref APPBARDATA pData);
    }

    /// <summary>
    /// FindWindow returns IntPtr.Zero when no window matches, and a null argument matches any
    /// value.
    /// </summary>
    public static class User32 {
        // http://msdn.microsoft.com/en-us/library/windows/desktop/ms633499%28v=vs.85%29.aspx
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    }
}
