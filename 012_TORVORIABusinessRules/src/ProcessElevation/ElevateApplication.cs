using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace TORVORIA.BusinessRules.ProcessElevation
{
    /// <summary>
    /// Makes the running program an elevated (administrator) process, as the server managers that
    /// drive Word need it. Under User Account Control an administrator's program starts with a
    /// filtered token: it is started again with the "runas" verb and this copy ends.
    /// </summary>
    public static class ElevateApplication
    {
        private const uint TOKEN_QUERY = 0x0008;

        // TOKEN_INFORMATION_CLASS values
        private const int TokenElevationType = 18;
        private const int TokenElevation = 20;

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr processHandle, uint desiredAccess, out IntPtr tokenHandle);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool GetTokenInformation(IntPtr tokenHandle, int tokenInformationClass,
            IntPtr tokenInformation, int tokenInformationLength, out int returnLength);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// True when the process already runs elevated. Otherwise, when the user is an administrator
        /// with a filtered token, starts the program again elevated and ends this process; false
        /// when it can't be elevated.
        /// </summary>
        public static bool ElevateToAdmin()
        {
            try
            {
                if (IsProcessElevated())
                {
                    return true;
                }
                if (Environment.OSVersion.Platform != PlatformID.Win32NT
                    || GetElevationType() != TOKEN_ELEVATION_TYPE.TokenElevationTypeLimited)
                {
                    return false;
                }

                string[] args = Environment.GetCommandLineArgs();
                ProcessStartInfo startInfo = new ProcessStartInfo(Assembly.GetEntryAssembly().Location,
                    string.Join(" ", args, 1, args.Length - 1));
                startInfo.UseShellExecute = true;
                startInfo.Verb = "runas";
                Process.Start(startInfo);
                Environment.Exit(0);
                return true;
            }
            catch (Exception)
            {
                // refused at the prompt, or no token to ask
                return false;
            }
        }

        /// <summary>
        /// True when the process token is elevated; before Windows NT 6 (no split tokens) and off
        /// Windows, when the current identity is an administrator.
        /// </summary>
        public static bool IsProcessElevated()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 6)
            {
                using (WindowsIdentity id = WindowsIdentity.GetCurrent())
                {
                    return new WindowsPrincipal(id).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            return QueryToken(TokenElevation) != 0;
        }

        private static TOKEN_ELEVATION_TYPE GetElevationType()
        {
            return (TOKEN_ELEVATION_TYPE)QueryToken(TokenElevationType);
        }

        // Reads one 32-bit token information value (TOKEN_ELEVATION or TOKEN_ELEVATION_TYPE) of this process.
        private static int QueryToken(int informationClass)
        {
            IntPtr token;
            if (!OpenProcessToken(Process.GetCurrentProcess().Handle, TOKEN_QUERY, out token))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            int size = Marshal.SizeOf(typeof(TOKEN_ELEVATION));
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                int returned;
                if (!GetTokenInformation(token, informationClass, buffer, size, out returned))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
                return Marshal.ReadInt32(buffer);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
                CloseHandle(token);
            }
        }
    }
}
