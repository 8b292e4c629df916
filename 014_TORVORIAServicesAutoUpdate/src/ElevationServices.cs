using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Principal;
using TORVORIA.BusinessRules.ProcessElevation;

namespace TORVORIA.Services.AutoUpdate
{
    /// <summary>
    /// Rights of the current user and process, as UpdateAutoUpdate needs them before it swaps the service.
    /// With User Account Control (Windows NT 6 and later) the process token may be a filtered one, so the
    /// token is asked; elsewhere the current identity tells.
    /// </summary>
    public class ElevationServices
    {
        private const uint TOKEN_DUPLICATE = 0x0002;
        private const uint TOKEN_QUERY = 0x0008;

        // TOKEN_INFORMATION_CLASS values
        private const int TokenElevationType = 18;
        private const int TokenLinkedToken = 19;
        private const int TokenElevation = 20;

        [DllImport( "advapi32.dll", SetLastError = true )]
        private static extern bool OpenProcessToken( IntPtr processHandle, uint desiredAccess, out IntPtr tokenHandle );

        [DllImport( "advapi32.dll", SetLastError = true )]
        private static extern bool GetTokenInformation( IntPtr tokenHandle, int tokenInformationClass,
            IntPtr tokenInformation, int tokenInformationLength, out int returnLength );

        [DllImport( "advapi32.dll", SetLastError = true )]
        private static extern bool DuplicateToken( IntPtr existingTokenHandle,
            SECURITY_IMPERSONATION_LEVEL impersonationLevel, out IntPtr duplicateTokenHandle );

        [DllImport( "kernel32.dll", SetLastError = true )]
        private static extern bool CloseHandle( IntPtr handle );

        private static bool HasSplitToken
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6; }
        }

        /// <summary>
        /// True when the user is in the administrators group, even if this process runs with the filtered token.
        /// </summary>
        public bool IsUserInAdminGroup()
        {
            if( !HasSplitToken ) return IsRunAsAdmin();

            IntPtr token = IntPtr.Zero, linkedToken = IntPtr.Zero, checkToken = IntPtr.Zero;
            try
            {
                token = OpenToken( TOKEN_QUERY | TOKEN_DUPLICATE );
                IntPtr adminToken = token;
                IntPtr buffer = QueryToken( token, TokenElevationType, sizeof( int ) );
                TOKEN_ELEVATION_TYPE elevationType = (TOKEN_ELEVATION_TYPE)Marshal.ReadInt32( buffer );
                Marshal.FreeHGlobal( buffer );
                // A filtered token has the administrators group disabled: its linked token holds the user's groups.
                if( elevationType == TOKEN_ELEVATION_TYPE.TokenElevationTypeLimited )
                {
                    buffer = QueryToken( token, TokenLinkedToken, IntPtr.Size );
                    linkedToken = Marshal.ReadIntPtr( buffer );
                    Marshal.FreeHGlobal( buffer );
                    adminToken = linkedToken;
                }

                if( !DuplicateToken( adminToken, SECURITY_IMPERSONATION_LEVEL.SecurityIdentification, out checkToken ) )
                    throw new Win32Exception( Marshal.GetLastWin32Error() );
                using( WindowsIdentity id = new WindowsIdentity( checkToken ) )
                {
                    return new WindowsPrincipal( id ).IsInRole( WindowsBuiltInRole.Administrator );
                }
            }
            finally
            {
                if( token != IntPtr.Zero ) CloseHandle( token );
                if( linkedToken != IntPtr.Zero ) CloseHandle( linkedToken );
                if( checkToken != IntPtr.Zero ) CloseHandle( checkToken );
            }
        }

        /// <summary>
        /// True when the process token is elevated.
        /// </summary>
        public bool IsProcessElevated()
        {
            if( !HasSplitToken ) return IsRunAsAdmin();

            IntPtr token = OpenToken( TOKEN_QUERY );
            try
            {
                IntPtr buffer = QueryToken( token, TokenElevation, Marshal.SizeOf( typeof( TOKEN_ELEVATION ) ) );
                TOKEN_ELEVATION elevation = (TOKEN_ELEVATION)Marshal.PtrToStructure( buffer, typeof( TOKEN_ELEVATION ) );
                Marshal.FreeHGlobal( buffer );
                return elevation.TokenIsElevated != 0;
            }
            finally
            {
                CloseHandle( token );
            }
        }

        /// <summary>
        /// True when the process runs with the rights of an administrator.
        /// </summary>
        public bool IsRunAsAdmin()
        {
            using( WindowsIdentity id = WindowsIdentity.GetCurrent() )
            {
                return new WindowsPrincipal( id ).IsInRole( WindowsBuiltInRole.Administrator );
            }
        }

        private static IntPtr OpenToken( uint access )
        {
            IntPtr token;
            if( !OpenProcessToken( Process.GetCurrentProcess().Handle, access, out token ) )
                throw new Win32Exception( Marshal.GetLastWin32Error() );
            return token;
        }

        // The caller frees the returned buffer with Marshal.FreeHGlobal.
        private static IntPtr QueryToken( IntPtr token, int informationClass, int size )
        {
            IntPtr buffer = Marshal.AllocHGlobal( size );
            int returned;
            if( !GetTokenInformation( token, informationClass, buffer, size, out returned ) )
            {
                int error = Marshal.GetLastWin32Error();
                Marshal.FreeHGlobal( buffer );
                throw new Win32Exception( error );
            }
            return buffer;
        }
    }
}
