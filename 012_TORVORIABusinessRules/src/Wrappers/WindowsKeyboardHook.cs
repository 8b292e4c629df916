using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using log4net;

namespace TORVORIA.BusinessRules.Wrappers
{
    /// <summary>
    /// A low-level Windows keyboard hook: raises KeyUp for every key released, whichever program
    /// has the focus (Word, while the transcriptionist types), so the toolbars' hotkeys work there.
    /// Where the hook can't be set (no Windows, or refused), it logs why and raises nothing; the
    /// toolbar buttons raise the same actions.
    /// </summary>
    public class WindowsKeyboardHook : IDisposable
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(WindowsKeyboardHook));

        private const int WM_KEYUP = 0x0101;
        private const int WM_SYSKEYUP = 0x0105;
        private const int VK_SHIFT = 0x10;
        private const int VK_CONTROL = 0x11;
        private const int VK_MENU = 0x12;

        public delegate void HookEventHandler(object sender, HookEventArgs e);

        public event HookEventHandler KeyUp;

        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        // kept in a field so that the collector doesn't take the delegate Windows calls
        private readonly HookProc hookProc;
        private IntPtr hookHandle = IntPtr.Zero;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetWindowsHookEx(HookType idHook, HookProc lpfn, IntPtr hMod, uint dwThreadId);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern short GetKeyState(int nVirtKey);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GetModuleHandle(string lpModuleName);

        public WindowsKeyboardHook()
        {
            hookProc = new HookProc(HookCallback);
            try
            {
                using (Process process = Process.GetCurrentProcess())
                using (ProcessModule module = process.MainModule)
                {
                    hookHandle = SetWindowsHookEx(HookType.WH_KEYBOARD_LL, hookProc, GetModuleHandle(module.ModuleName), 0);
                }
                if (hookHandle == IntPtr.Zero)
                    log.Warn("Unable to set the keyboard hook; hotkeys are off", new Win32Exception(Marshal.GetLastWin32Error()));
            }
            catch (Exception ex)
            {
                log.Warn("The keyboard hook is not available on this system; hotkeys are off", ex);
            }
        }

        private IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0 && (wParam.ToInt32() == WM_KEYUP || wParam.ToInt32() == WM_SYSKEYUP))
            {
                try
                {
                    KBHookStruct kb = (KBHookStruct)Marshal.PtrToStructure(lParam, typeof(KBHookStruct));
                    HookEventHandler handler = KeyUp;
                    if (handler != null)
                        handler(this, new HookEventArgs((Keys)kb.vkCode, IsDown(VK_CONTROL), IsDown(VK_MENU), IsDown(VK_SHIFT)));
                }
                catch (Exception ex)
                {
                    log.Error("Keyboard hook handler failed", ex);
                }
            }
            return CallNextHookEx(hookHandle, nCode, wParam, lParam);
        }

        private static bool IsDown(int virtualKey)
        {
            return (GetKeyState(virtualKey) & 0x8000) != 0;
        }

        public void Dispose()
        {
            if (hookHandle != IntPtr.Zero)
            {
                UnhookWindowsHookEx(hookHandle);
                hookHandle = IntPtr.Zero;
            }
        }
    }
}
