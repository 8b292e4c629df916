/*
 * Shows the details of the current job in a fixed-size window and copies any clicked value to the
 * clipboard. Calls from other threads are passed to the UI thread with Invoke or BeginInvoke
 * before any label is touched. The runThread flag is shared by the KeepAlive loop and every
 * ResetStatusStrip timer: ShowForm sets it, and HideForm clears it to stop both. Showing the form
 * fills the labels from currentProperties, and hiding it blanks them again.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;

using TORVORIA.BusinessRules.BaseClasses;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    /// <summary> Form to display job information in the client. </summary>
    public partial class JobInfo : WinFormBase
    {
        
        #region Declarations

        private const string LOG_PREFIX = "JobInfo -> ";

        private Thread keepAlive;

        /// <summary>
        /// Delegate types that let a method run itself again on the UI thread with its argument.
        /// </summary>
        private delegate void StringVoidDelegate(string s);
        private delegate void UltraLabelVoidDelegate(UltraLabel ul);
        
        #endregion

        #region Constructors

        /// <summary> Empty constructor for the JobInfo from. </summary>
        public JobInfo()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public void UpdateInformation()
        {
            if (InvokeRequired)
            {
                // Invoke blocks the caller until the labels have been written on the UI thread.
                Invoke(new NoParamVoidDelegate(UpdateInformation));
            }
            else
            {
                try
                {
                    // With no properties set, the labels keep whatever they showed before.
                    if (currentProperties != null)
                    {
                        ulPracticeValue.Text = currentProperties.ProviderOfficeName;
                        ulLocationValue.Text = currentProperties.LocationName;

                        if (currentProperties.DOB.HasValue)
                        {
                            ulDOBValue.Text = currentProperties.DOB.Value.ToShortDateString();
                        }
                        else
                        {
                            ulDOBValue.Text = "";
                        }

                        if (currentProperties.DOV.HasValue)
                        {
                            ulDOVValue.Text = currentProperties.DOV.Value.ToShortDateString();
                        }
                        else
                        {
                            ulDOVValue.Text = "";
                        }

                        // A null patient name leaves the previous patient text in place rather
                        // than blanking it.
                        if (currentProperties.PatientName != null)
                        {
                            ulPatientValue.Text = currentProperties.PatientName.ToString(TORVORIA.BusinessObjects.Entities.PatientName.NameFormat.Full);
                        }

                        ulMRNValue.Text = currentProperties.MRN;

                        ulEncounterValue.Text = currentProperties.EncounterID;

                        ulJobNumberValue.Text = currentProperties.InterfaceJobNumber;
                        ulTemplateValue.Text = currentProperties.TemplateName;

                        log.Debug("Job info updated successfully");
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Unable to update job info", ex);

                    // Errors in reporting the failure are swallowed, so this handler never throws
                    // back to the caller.
                    try
                    {
                        UpdateStatusLabelText("Error updating job info");

                        Thread th = new Thread(new ParameterizedThreadStart(ResetStatusStrip));
                        // Runs on its own thread and puts the hint back after 5000 ms, as long as
                        // runThread stays true.
                        th.Start(5000);

                        ClearInfo();
                    }
                    catch { }
                }
            }
        }

        public void ShowForm(IWin32Window owner)
        {
            // A finished thread cannot be restarted, so a new one is made whenever the old one has
            // ended.
            if(keepAlive == null || !keepAlive.IsAlive)
            {
                keepAlive = new Thread(KeepAlive);
            }

            // Set before Start so the KeepAlive loop does not exit on its first check.
            runThread = true;

            // If the thread is still running from an earlier call, starting it again would throw,
            // so it is left alone.
            if(keepAlive.ThreadState == ThreadState.Unstarted)
            {
                keepAlive.Start();
            }

            Show(owner);
        }

        public void HideForm()
        {
            // Ends KeepAlive within about a second and stops any pending status reset before it
            // restores the hint.
            runThread = false;

            Hide();
        }

        public void ClearInfo()
        {
            if(InvokeRequired)
            {
                Invoke(new NoParamVoidDelegate(ClearInfo));
            }
            else
            {
                ulPracticeValue.Text = "";
                ulLocationValue.Text = "";

                ulDOBValue.Text = "";
                ulDOVValue.Text = "";

                ulPatientValue.Text = "";
                ulMRNValue.Text = "";
                ulEncounterValue.Text = "";

                ulJobNumberValue.Text = "";
                ulTemplateValue.Text = "";
            }
        }

        private void KeepAlive()
        {
            // Does nothing but poll the flag once a second until HideForm clears it.
            while(runThread)
            {
                Thread.Sleep(1000);
            }
        }

        private void dataItem_MouseClick(object sender, EventArgs e)
        {
            DoCopy((UltraLabel)sender);
        }

        private void DoCopy(UltraLabel label)
        {
            if(InvokeRequired)
            {
                // BeginInvoke does not wait, so the click handler returns before the copy is done.
                BeginInvoke(new UltraLabelVoidDelegate(DoCopy), label);
            }
            else
            {
                try
                {
                    // Clipboard.SetText rejects an empty string, so that case only shows a
                    // message.
                    if(label.Text == "")
                    {
                        statusLabel.Text = "There is no data to copy";
                    }
                    else
                    {
                        Clipboard.SetText(label.Text);
                        statusLabel.Text = "Data successfully copied to clipboard";
                    }

                    Thread th = new Thread(new ParameterizedThreadStart(ResetStatusStrip));
                    th.Start(5000);
                }
                catch(Exception ex)
                {
                    if(label != null)
                    {
                        log.Warn(LOG_PREFIX + "Unable to copy " + label.Name + ": " + label.Text + " to clipboard", ex);
                    }
                    else
                    {
                        log.Warn(LOG_PREFIX + "Unable to copy information from text box", ex);
                    }
                }
            }
        }

        private void JobInfo_VisibleChanged(object sender, EventArgs e)
        {
            // A zero delay makes the loop's first elapsed check pass, so the hint comes back at
            // once on the UI thread; if runThread is false the loop never runs and the status text
            // is left as it was.
            ResetStatusStrip(0);

            if(Visible)
            {
                UpdateInformation();

                Activate();
            }
            else
            {
                ClearInfo();
            }
        }

        /// <summary>
        /// Posted with BeginInvoke so the background reset thread never waits on the UI thread.
        /// </summary>
        private void UpdateStatusLabelText(string text)
        {
            if(InvokeRequired)
            {
                BeginInvoke(new StringVoidDelegate(UpdateStatusLabelText), text);
            }
            else
            {
                statusLabel.Text = text;
            }
        }

        private void ResetStatusStrip(object sleepTimeObj)
        {
            int sleepTime = 0;
            DateTime time = DateTime.Now;

            try
            {
                // If the argument is not a boxed int, the delay stays 0 and the hint is restored
                // at once.
                sleepTime = (int)sleepTimeObj;
            }
            catch { }

            // Stopping runThread ends the wait without putting the hint back.
            while(runThread)
            {
                if(DateTime.Now.Subtract(time).TotalMilliseconds >= sleepTime)
                {
                    time = DateTime.Now;

                    UpdateStatusLabelText("Hint: to copy a data item to your clipboard, click it");

                    break;
                }
                else if(sleepTime != 0)
                {
                    // Sleeps in steps of at most 500 ms so a cleared flag is seen quickly; with
                    // 5000 ms this makes about ten naps before the hint returns.
                    if(sleepTime < 500)
                    {
                        Thread.Sleep(sleepTime);
                    }
                    else
                    {
                        Thread.Sleep(500);
                    }
                }
            }
        }

        #endregion

    }
}
