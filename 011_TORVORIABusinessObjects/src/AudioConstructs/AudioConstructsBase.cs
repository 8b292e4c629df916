/*
 * Derived classes set fileName and then call OpenFile, which also assigns the shared static log
 * and opens the file for reading. Dispose closes that stream only while it is still readable, so
 * calling it again does nothing.
 */
using System;
using System.IO;
using log4net;

namespace TORVORIA.BusinessObjects.AudioConstructs
{
    public abstract class AudioConstructsBase : IDisposable
    {
        protected string fileName;
        protected FileStream fileStream;
        protected static ILog log;

        protected FileStream OpenFile()
        {
            log = Utility.Log;
            fileStream = File.OpenRead(fileName);
            return fileStream;
        }

        public void Dispose()
        {
            if (fileStream != null)
            {
                if (fileStream.CanRead)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }
    }
}
