/*
 * Reads the command-line switches and picks one of four paths: write MD5 hashes for the files in
 * the application's base directory, start the service object directly in console mode, replace the
 * service executable, or hand the service to the Windows service host.
 */
using System;
using System.ServiceProcess;

namespace TORVORIA.Services.AutoUpdate
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        static void Main( string[] argv )
        {
            bool console_mode = false;
            bool update_mode = false;

            ServiceBase[] ServicesToRun;
            AutoUpdateService servc = new AutoUpdateService();
            ServicesToRun = new ServiceBase[] { servc };

            // Once -md5 is seen, the program returns at once, so any later switches are ignored;
            // if both -cl and -update are given, console mode wins because it is tested first.
            foreach( String switch_value in argv )
            {
                switch( switch_value )
                {
                    case "-md5":
                        TORVORIA.Services.AutoUpdate.Tools.ComputeMD5.GenerateMD5HashForFiles(AppDomain.CurrentDomain.BaseDirectory);
                        return;
                    case "-cl":
                        console_mode = true;
                        break;
                    case "-update":
                        update_mode = true;
                        break;
                }
            }

            if( console_mode )
            {
                servc.Start( argv );
            }
            else if( update_mode )
            {
                UpdateAutoUpdate.Update();
            }
            else
            {
                ServiceBase.Run( ServicesToRun );
            }
        }

    }
}
