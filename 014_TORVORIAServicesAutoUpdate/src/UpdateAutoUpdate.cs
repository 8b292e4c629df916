/*
 * Replaces the service executable in the application's base directory with the copy stored under
 * the second file name, stopping the service before the swap and starting it again afterwards. If
 * the OS major version is 6 or higher and the process is not elevated, it relaunches itself with
 * the runas verb and the -update switch, and Main routes that switch back to Update. Users who
 * fail the admin-group check get no update, and any exception is logged as a warning.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Threading;

namespace TORVORIA.Services.AutoUpdate
{
    public class UpdateAutoUpdate
    {
        static readonly log4net.ILog log =
            log4net.LogManager.GetLogger( typeof( TORVORIA.Services.AutoUpdate.UpdateAutoUpdate ) );

        /// <summary>
        /// Makes log4net's XML configuration run only once per process, even if Update is called
        /// more than once.
        /// </summary>
        private static bool configured = false;

        private const string AUTO_UPDATE_FILENAME = "TORVORIA.Services.AutoUpdate.exe";
        private const string UPDATE_AUTO_UPDATE_FILENAME = "TORVORIA.Services.UpdateAutoUpdate.exe";

        public UpdateAutoUpdate()
        {
        }

        private static void ConfigureLogger()
        {
            if( configured ) return;

            log4net.Config.XmlConfigurator.Configure();

            configured = true;
        }

        public static void Update()
        {
            ConfigureLogger();

            ElevationServices e = new ElevationServices();
            ServiceController c = new ServiceController( "FenreRo AutoUpdater" );

            try
            {
                if (!e.IsUserInAdminGroup())
                {
                    return;
                }

                try
                {
                    // The surrounding empty catch swallows any error from the elevation checks or
                    // the relaunch, so control falls through to the stop-and-replace steps.
                    if (Environment.OSVersion.Version.Major >= 6 && !(e.IsProcessElevated() || e.IsRunAsAdmin()))
                    {
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.UseShellExecute = true;
                        psi.WorkingDirectory = Environment.CurrentDirectory;
                        psi.FileName = System.Windows.Forms.Application.ExecutablePath;
                        psi.Arguments = "-update";
                        psi.Verb = "runas";

                        // Executables with a .exe extention can use the RunAs verb. Executables with other extentions (API,DLL) are not handled
                        // by the OS. They MUST be started from another executable using Process.Start with the RunAs verb.
                        try
                        {
                            Process.Start(psi);
                        }
                        catch
                        {
                            return;
                        }
                        System.Windows.Forms.Application.Exit();
                    }
                }
                catch { }


                if( c.Status == ServiceControllerStatus.Running )
                {
                    c.Stop();
                    // Polls once a second until the status leaves StopPending, so the executable
                    // is only replaced after the service has finished stopping.
                    do
                    {
                        Thread.Sleep( 1000 );
                        c.Refresh();
                    } while( c.Status == ServiceControllerStatus.StopPending );
                }

                // The old executable is deleted first, and the copy then overwrites any file still
                // left at that path.
                File.Delete( AppDomain.CurrentDomain.BaseDirectory + AUTO_UPDATE_FILENAME );
                File.Copy( AppDomain.CurrentDomain.BaseDirectory + UPDATE_AUTO_UPDATE_FILENAME,
                           AppDomain.CurrentDomain.BaseDirectory + AUTO_UPDATE_FILENAME, true );

                Thread.Sleep( 2000 );

                c.Start();
            }
            catch( Exception ex )
            {
                log.Warn( ex );
            }
        }
    }
}
