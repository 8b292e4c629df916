/*
 * Records which foot pedal buttons the user assigns to rewind, play and fast forward. Each time
 * the form's visibility changes, it reloads the user's client settings, starts the pedal control
 * and resets the sequence. Each button-down stores the pressed button in the next slot, and each
 * button-up prompts for the next pedal. Releasing the third pedal closes the form. Closing saves
 * the new mapping and raises the static change event only if the fast forward pedal was captured.
 */
using System;
using System.Windows.Forms;
using TORVORIA.BusinessRules;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects.Entities.Settings;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;


namespace TORVORIA.Win.FenreRo.SELNERIO
{
    public partial class FootpedalWizard : WinFormBase
    {
        private SELNERIOClientSettings selnerioSettings;
        /// <summary>
        /// Drives the capture sequence: null means nothing captured yet, then REW, PLAY and FFW in
        /// that order.
        /// </summary>
        private string lastPressed = null;
        private const string REW = "REW";
        private const string PLAY = "PLAY";
        private const string FFW = "FFW";
        /// <summary>
        /// Holds the mapping read from settings when the wizard is shown; newButtons collects the
        /// replacement.
        /// </summary>
        private FootpedalButtons oldButtons;
        private FootpedalButtons newButtons;

        private Authentication authObject;

        /// <summary>
        /// Static, so subscribers need no reference to a wizard instance; it is raised with null
        /// event args.
        /// </summary>
        public static event EventHandler FootpedalSettingsChanged;

        public FootpedalWizard(Authentication authObject)
        {
            InitializeComponent();

            Initialize(authObject);

            this.authObject = authObject;
        }
        private void footpedalWizard_KeyDown(object sender, AxDalsaVo.__Footpedal_ButtonDownEvent e)
        {
            string message = "rewind";
            log.Debug("Footpedal -> ButtonDown: " + e.button);
            // Once lastPressed is FFW no case matches, so extra presses leave the mapping alone
            // while the label falls back to "rewind".
            switch (lastPressed)
            {
                case null:
                    log.Debug("Footpedal -> Rewind pressed");
                    newButtons.rew = e.button;
                    message = "rewind";
                    lastPressed = REW;
                    break;
                case REW:
                    log.Debug("Footpedal -> Play pressed");
                    newButtons.play = e.button;
                    message = "play";
                    lastPressed = PLAY;
                    break;
                case PLAY:
                    log.Debug("Footpedal -> FastForward pressed");
                    newButtons.ffw = e.button;
                    message = "fast forward";
                    lastPressed = FFW;
                    break;
            }
            lblKeypress.Text = "Please release the " + message + " pedal";
        }

        private void footpedalWizard_KeyUp(object sender, AxDalsaVo.__Footpedal_ButtonUpEvent e)
        {
            string message = "rewind";
            log.Debug("Footpedal -> ButtonUp: " + e.button);
            // A release with lastPressed still null matches no case and keeps the "rewind" prompt.
            switch (lastPressed)
            {
                case REW:
                    log.Debug("Footpedal -> Rewind released");
                    message = "play";
                    break;
                case PLAY:
                    log.Debug("Footpedal -> Play released");
                    message = "fast forward";
                    break;
                case FFW:
                    log.Debug("Footpedal -> FastForward released");
                    // Close runs FormClosing, which saves because lastPressed is FFW; the label
                    // update below then applies to the closing form.
                    this.Close();
                    break;
            }
            lblKeypress.Text = "Please press the " + message + " pedal";
        }

        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void FootpedalWizard_Load(object sender, EventArgs e)
        {
        }

        private void FootpedalWizard_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void FootpedalWizard_VisibleChanged(object sender, EventArgs e)
        {
            log.Debug("Footpedal -> loading wizard...");
            // Settings are rebuilt on every visibility change, so each showing starts from a fresh
            // mapping.
            selnerioSettings = new SELNERIOClientSettings(authObject.UserID, true, authObject.Username, authObject.PasswordHash);
            oldButtons = selnerioSettings.FootpedalConfig;
            newButtons = new FootpedalButtons();
            try
            {
                mmFootPedal.StartFootpedal();
                lblKeypress.Text = "Please press the rewind pedal";
                // Reset only after the pedal control starts; on failure the form closes instead.
                lastPressed = null;
            }
            catch (Exception exc)
            {
                log.Error("Footepdal -> " + exc.Message, exc);
                this.Close();
            }
        }

        private void FootpedalWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            log.Debug("Footpedal -> formClosing...");
            log.Debug("Footpedal -> newButtons: " + newButtons.ToString());
            log.Debug("Footpedal -> lastPressed: " + lastPressed);
            // Only a full three-pedal sequence is saved, so cancelling earlier leaves the stored
            // mapping unchanged.
            if (lastPressed == FFW)
            {
                log.Debug("Footpedal -> saving settings...");
                selnerioSettings.FootpedalConfig = newButtons;
                selnerioSettings.SaveSettings();
                log.Debug("Footpedal -> settings saved");
                // Guard against raising the event when no handler is attached.
                if (FootpedalSettingsChanged != null)
                {
                    FootpedalSettingsChanged(this, null);
                }
            }
        }
    }
}
