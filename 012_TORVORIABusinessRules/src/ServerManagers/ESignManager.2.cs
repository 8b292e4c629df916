using System;
using System.Threading;
using Microsoft.Office.Interop.Word;

using TORVORIA.BusinessObjects.Entities;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Managers;
using TORVORIA.BusinessRules.Tools;

namespace TORVORIA.BusinessRules.ServerManagers
{
    public partial class ESignManager
    {
        /// <summary>
        /// One e-sign worker: counts itself in at once (CoreLogic starts workers until the count
        /// reaches the limit), takes this server's next e-signature, fetches its dictation's document
        /// into the Word folder, lets an ESignMarker write the signature into it in Word, marks the
        /// e-signature applied, and counts itself out. With nothing signed it waits a second before
        /// its slot is given to a new worker.
        /// </summary>
        private void LaunchESignThread()
        {
            Interlocked.Increment(ref esignThreads);
            try
            {
                if (!MarkNextDocument())
                {
                    Thread.Sleep(1000);
                }
            }
            catch (Exception ex)
            {
                LoggerBase.log.Error("ESignManager::LaunchESignThread", ex);
            }
            finally
            {
                Interlocked.Decrement(ref esignThreads);
            }
        }

        private bool MarkNextDocument()
        {
            ESignData esignData = new ESignData();
            if (esignData.DictationID == null)
                return false;

            FileManager file = new FileManager();
            file.DownloadFile(esignData.DictationID.Value, false);
            file.SaveFile(baseDirectory, null);

            Application word = new Application();
            try
            {
                if (!new ESignMarker(esignData, word, baseDirectory + file.FileName).MarkDocument())
                    return false;
            }
            finally
            {
                object missing = Type.Missing;
                object save = false;
                word.Quit(ref save, ref missing, ref missing);
            }
            esignData.ApplyESign();
            LoggerBase.log.Debug("E-signature applied to " + baseDirectory + file.FileName);
            return true;
        }
    }
}
