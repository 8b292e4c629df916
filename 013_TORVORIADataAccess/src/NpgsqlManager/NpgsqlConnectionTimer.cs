/*
 * Opens a connection and starts a one-second timer that counts its age. When the count reaches
 * NpgsqlManager.TimeoutThreshold, the timer stops, TimeoutReached is raised with the connection as
 * sender, and the connection is closed and disposed.
 */
using Npgsql;
using System;
using TORVORIA.SharedServices.Exceptions;
using System.Reflection;
using System.Timers;

namespace TORVORIA.DataAccess.NpgsqlManager
{
    public class NpgsqlConnectionTimer
    {
        private const string PAGENAME = "TORVORIA.DataAccess.NpgsqlManager.NpgsqlConnectionTimer";

        /// <summary>
        /// Incremented once per tick. With a threshold of 30, the event fires on the 30th tick,
        /// about 30 seconds after the timer starts, which happens before Open.
        /// </summary>
        private int lifespanInSeconds = 0;
        private Timer connTimer = null;
        private NpgsqlConnection conn = null;
        public event ConnTimeoutHandler TimeoutReached;


        public NpgsqlConnection CreateConnection()
        {
            conn = new NpgsqlConnection(NpgsqlManager.ConnString);

            connTimer = new Timer(1000);
            connTimer.Elapsed += FireTimeoutEvent;
            connTimer.Start();

            conn.Open();

            return conn;
        }

        private void FireTimeoutEvent(object o, EventArgs e)
        {
            lifespanInSeconds++;

            if (lifespanInSeconds >= NpgsqlManager.TimeoutThreshold)
            {
                connTimer.Stop();
                // Handlers run before CloseConn, so they still receive the connection while it is
                // open.
                TimeoutReached.Invoke(conn, null);
                this.CloseConn();
            }
        }

        public void CloseConn()
        {
            try
            {
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                throw ExceptionHandler.WrapException(ex, PAGENAME, MethodBase.GetCurrentMethod().Name, false);
            }
        }
    }
}
