using System;
using System.Windows.Forms;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Wrappers;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;

using ToolClickEventArgs = Infragistics.Win.UltraWinToolbars.ToolClickEventArgs;
using TORVORIA.BusinessObjects;

namespace TORVORIA.Win.FenreRo.SELNERIO.MiniClient
{
    public partial class MiniToolbar : WinFormBase
    {
        #region Private Properties

        private MiniToolbarManager miniManager;
        private WindowsKeyboardHook kbHook;

        private string displayMRN;
        private string displayWorkType;

        private string displayText;
         
        #endregion
        #region Constructor
        public MiniToolbar()
        {
            // InitializeComponent must run first because SetDisplayMRN and SetDisplayWorkType look
            // up tools by key in utmMini. These two calls are made directly rather than through
            // BeginInvoke. With empty values they replace the designer placeholders "<MRN>" and
            // "<Work Type>" with blank captions.
            InitializeComponent();
            miniManager = new MiniToolbarManager(this);
            kbHook = new WindowsKeyboardHook();
            kbHook.KeyUp += new WindowsKeyboardHook.HookEventHandler(kbHook_KeyUp);
            displayMRN = "";
            displayWorkType = "";
            SetDisplayMRN();
            SetDisplayWorkType();
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Every key-up counts toward keystrokeCount, not just shortcuts. Only Ctrl+Alt with C, F,
        /// P or Q sets an action; other keys are ignored.
        /// </summary>
        private void kbHook_KeyUp(object sender, HookEventArgs e)
        {
            WinFormBase.keystrokeCount += 1;
            if (e.Control && e.Alt)
            {
                switch (e.Key)
                {
                    case Keys.C:
                        miniManager.Action = ToolbarAction.CopyDIDToClipboard;
                        break;
                    case Keys.F:
                        miniManager.Action = ToolbarAction.FinishDictation;
                        break;
                    case Keys.P:
                        miniManager.Action = ToolbarAction.PlayDictation;
                        break;
                    case Keys.Q:
                        miniManager.Action = ToolbarAction.AssociateDictation;
                        break;
                }

            }
        }


        private void SetDisplayText()
        {
            this.Text = displayText;
        }

        private void SetDisplayMRN()
        {
            LabelTool mrnLabel = (LabelTool)utmMini.Tools["MRN Label"];

            // A null or empty value blanks the label rather than showing a bare "MRN: " prefix.
            if (string.IsNullOrEmpty(displayMRN))
            {
                mrnLabel.SharedProps.Caption = "";
            }
            else
            {
                mrnLabel.SharedProps.Caption = "MRN: " + displayMRN;
            }
            
        }

        private void SetDisplayWorkType()
        {
            LabelTool worktypeLabel = (LabelTool)utmMini.Tools["Work Type Label"];

            // A null or empty value blanks the label rather than showing a bare "Work Type: "
            // prefix.
            if (string.IsNullOrEmpty(displayWorkType))
            {
                worktypeLabel.SharedProps.Caption = "";
            }
            else
            {
                worktypeLabel.SharedProps.Caption = "Work Type: " + displayWorkType;
            }

        }

        #endregion

        #region Public Properties

        internal string DisplayText
        {
            // BeginInvoke queues the caption update onto the UI thread and returns at once, so
            // this setter can be called from any thread. It needs the window handle to exist
            // first.
            set
            {
                displayText = value;
                NoParamDelegate paintDelegate = new NoParamDelegate(this.SetDisplayText);
                this.BeginInvoke(paintDelegate);
            }
        }

        
        internal string DisplayMRN
        {
            set
            {
                displayMRN = value;
                NoParamDelegate paintDelegate = new NoParamDelegate(this.SetDisplayMRN);
                this.BeginInvoke(paintDelegate);
            }
        }

        internal string DisplayWorkType
        {
            set
            {
                displayWorkType = value;
                NoParamDelegate paintDelegate = new NoParamDelegate(this.SetDisplayWorkType);
                this.BeginInvoke(paintDelegate);
            }
        }

        #endregion

        private void utmMini_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Associate Dictation":
                    miniManager.Action = ToolbarAction.AssociateDictation;
                    break;
                case "Play Dictation":
                    miniManager.Action = ToolbarAction.PlayDictation;
                    break;
                // The tool key "Upload Document" is the button captioned "Finish Dictation". These
                // keys must match the designer's tool keys. The Hold_Dictation popup and the
                // labels fall through with no action.
                case "Upload Document":
                    miniManager.Action = ToolbarAction.FinishDictation;
                    break;
                case "Hold_NoFlag":
                    miniManager.Action = ToolbarAction.HoldDictationNoFlag;
                    break;
                case "Hold_Red":
                    miniManager.Action = ToolbarAction.HoldDictationFlagRed;
                    break;
                case "Hold_Blue":
                    miniManager.Action = ToolbarAction.HoldDictationFlagBlue;
                    break;
                case "Hold_Green":
                    miniManager.Action = ToolbarAction.HoldDictationFlagGreen;
                    break;
                case "Hold_Yellow":
                    miniManager.Action = ToolbarAction.HoldDictationFlagYellow;
                    break;

            }

        }

        private void MiniToolbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is always cancelled, so the toolbar never closes from the close box or a
            // close request. It only minimises.
            e.Cancel = true;
            this.WindowState = FormWindowState.Minimized;
        }

        private delegate void NoParamDelegate();
    }
}
