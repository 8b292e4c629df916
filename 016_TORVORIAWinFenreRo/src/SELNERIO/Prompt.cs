/*
 * Builds and runs a modal one-field input dialog: a label, a masked text box and an OK button on a
 * form sized around the measured prompt text. Every constructor funnels into Initialize, which
 * clamps the sizes, lays out the controls and wires the event handlers; ShowDialog then blocks
 * until the form closes. Pressing OK passes the typed text to the caller's validation delegate,
 * and only a true result sets the flag that lets ShowDialog return the text. The form's bounds are
 * restored from, and saved back to, WindowSettings.xml under the form short name.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    public class Prompt
    {
        public Prompt(string formShortname, string caption, string promptText, string inputMask, string defaultValue, Delegate ValidationMethod)
        {
            // Field initializers run before this body, so the minimum fields already hold 50, 110
            // and 110 when they are passed as the sizes.
            Initialize(formShortname, caption, promptText, inputMask, defaultValue, ValidationMethod, this.minTextAreaWidth, this.minWindowWidth, this.minWindowHeight);
        }

        public Prompt (string formShortname, string caption, string promptText, string inputMask, string defaultValue, Delegate ValidationMethod, int textAreaWidth)
        {
            Initialize(formShortname, caption, promptText, inputMask, defaultValue, ValidationMethod, textAreaWidth, this.minWindowWidth, this.minWindowHeight);
        }
        
        public Prompt (string formShortname, string caption, string promptText, string inputMask, string defaultValue, Delegate ValidationMethod, int textAreaWidth, int windowWidth, int windowHeight)
        {
            Initialize(formShortname, caption, promptText, inputMask, defaultValue, ValidationMethod, textAreaWidth, windowWidth, windowHeight);
        }

        /// <summary>
        /// Blocks until the form closes. The text comes back only after a validated OK click;
        /// closing the form any other way returns an empty string.
        /// </summary>
        public string ShowDialog()
        {
            prompt.ShowDialog();
			if (validated)
			{
				return textBox.Text;
			}
			else
			{
				return "";
			}
        }

        #region Private Methods
        private void Initialize (string formShortName, string caption, string promptText, string inputMask, string defaultValue, Delegate ValidationMethod, int textAreaWidth, int windowWidth, int windowHeight)
        {
            this.formShortName = formShortName;

            this.ValidationMethod = ValidationMethod;

            // A requested size below a minimum is raised to it, e.g. a window width of 80 becomes
            // 110.
            if (windowWidth < minWindowWidth)
            {
                windowWidth = minWindowWidth;
            }

            if (windowHeight < minWindowHeight)
            {
                windowHeight = minWindowHeight;
            }

            if (textAreaWidth < minTextAreaWidth)
            {
                textAreaWidth = minTextAreaWidth;
            }

            prompt = new Form() { Width = windowWidth, Height = windowHeight, Text = caption, SizeGripStyle = SizeGripStyle.Hide, MinimizeBox = false, MaximizeBox = false };
            textLabel = new Label()
            {
                Left = 8,
                Top = 12,
                Text = promptText,
                Padding = new Padding(1),
                BackColor = Color.Transparent
            };

            int requiredWidth, requiredHeight, textWidth, textHeight, accumulatedWidth;

            Rectangle workingArea = Screen.GetWorkingArea (prompt);

            // Only the requested size is checked against the working area of the form's screen;
            // the growth to fit the text further down happens after this check.
            if (prompt.Width > workingArea.Width || prompt.Height > workingArea.Height)
            {
                throw new Exception ("Invalid prompt size specified.  Height and width must be less than the screen area currently available to the prompt.");
            }

            // The text is measured with the label's own font, so the label and window sizes below
            // match what is drawn.
            SizeF sizeF = prompt.CreateGraphics().MeasureString (promptText, textLabel.Font);

            textWidth = Convert.ToInt32 (Math.Round (sizeF.Width));
            textHeight = Convert.ToInt32 (Math.Round (sizeF.Height));
            // The window grows to fit the label, the text area and a 40-pixel margin. For example,
            // text 120 wide with a text area of 50 needs 210, so a 110-wide window is widened to
            // 210.
            requiredWidth = textWidth + textAreaWidth + 40;
            requiredHeight = textHeight + 40;
            textLabel.Width = textWidth + 2;
            textLabel.Height = textHeight + 2;

            if (requiredWidth > windowWidth)
            {
                prompt.Width = requiredWidth;
            }

            if (requiredHeight > windowHeight)
            {
                prompt.Height = requiredHeight;
            }

            // This is the client width left after the label and an 18-pixel margin. The text box
            // grows to fill it, e.g. a client width of 194 and a label width of 122 leave 54,
            // which replaces a text area of 50.
            accumulatedWidth = prompt.ClientSize.Width - textLabel.Width - 18;

            if (textAreaWidth < accumulatedWidth)
            {
                textAreaWidth = accumulatedWidth;
            }

            textBox = new MaskedTextBox (inputMask) { Left = textLabel.Width + 8, Top = 10, Width = textAreaWidth };
            // The button sits 38 pixels from the right and 30 from the bottom of the client area;
            // prompt_OnResize keeps that placement.
            okButton = new Button() { Text = "OK", Left = prompt.ClientSize.Width - 38, Width = 30, Top = prompt.ClientSize.Height - 30 };
            okButton.Click += new EventHandler (okButton_OnClick);

            // A null default leaves the text box as the mask initially sets it.
            if (defaultValue != null)
            {
                textBox.Text = defaultValue;
            }

            prompt.Controls.Add (okButton);
            prompt.Controls.Add (textLabel);
            prompt.Controls.Add (textBox);
            prompt.Icon = Properties.Resources.Icon;
            prompt.BackgroundImage = Properties.Resources.Background;
            prompt.BackgroundImageLayout = ImageLayout.Tile;
            prompt.AcceptButton = okButton;
            // The computed size becomes the minimum, so the user cannot shrink the form below the
            // layout.
            prompt.MinimumSize = new Size (prompt.Width, prompt.Height);
            prompt.Resize += new EventHandler(prompt_OnResize);
            prompt.VisibleChanged += new EventHandler(prompt_OnVisibleChanged);
            prompt.FormClosing += new FormClosingEventHandler(prompt_OnFormClosing);
        }

        /// <summary>
        /// Runs on every close, whether or not validation succeeded. It reads the existing file
        /// first so rows for other windows are kept, then updates or adds this form's row. Errors
        /// are logged and swallowed so they never stop the form from closing.
        /// </summary>
        private void prompt_OnFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                UserSettings userSettings = new UserSettings();

                if (File.Exists(WinFormBase.TORVORIADataFolder + "WindowSettings.xml"))
                {
                    userSettings.ReadXml(WinFormBase.TORVORIADataFolder + "WindowSettings.xml");
                }

                UserSettings.WindowPreferencesRow windowPreferences = userSettings.WindowPreferences.FindByWindowName(this.formShortName);

                if (windowPreferences != null)
                {
                    windowPreferences.Top = prompt.Top;
                    windowPreferences.Left = prompt.Left;
                    windowPreferences.Width = prompt.Width;
                    windowPreferences.Height = prompt.Height;
                }
                else
                {
                    userSettings.WindowPreferences.AddWindowPreferencesRow(this.formShortName, prompt.Left, prompt.Top, prompt.Width, prompt.Height);
                }

                userSettings.AcceptChanges();
                userSettings.WriteXml(WinFormBase.TORVORIADataFolder + "WindowSettings.xml");
            }
            catch (Exception ex)
            {
                log.Error("Unable to save window size and position", ex);
            }
		}

        /// <summary>
        /// When the form becomes visible, any saved bounds for this short name replace the computed
        /// ones. Without a file or a matching row, the computed layout stays.
        /// </summary>
        private void prompt_OnVisibleChanged(object sender, EventArgs e)
        {
			if (prompt.Visible)
			{
                try
                {
                    if (File.Exists(WinFormBase.TORVORIADataFolder + "WindowSettings.xml"))
                    {
                        UserSettings userSettings = new UserSettings();

                        userSettings.ReadXml(WinFormBase.TORVORIADataFolder + "WindowSettings.xml");

                        UserSettings.WindowPreferencesRow dr = userSettings.WindowPreferences.FindByWindowName(this.formShortName);

                        if (dr != null)
                        {
                            prompt.Top = dr.Top;
                            prompt.Left = dr.Left;
                            prompt.Width = dr.Width;
                            prompt.Height = dr.Height;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Warn("Unable to load saved window size and position", ex);
                }

				prompt.BringToFront();
				// Resets the orange shown after a failed validation.
				textBox.BackColor = Color.White;
				textBox.Focus();
			}
		}

        /// <summary>
        /// Uses the same fill formula as Initialize, so the text box stretches with the form and
        /// the button stays in its corner.
        /// </summary>
        private void prompt_OnResize(object sender, EventArgs e)
        {
            textBox.Width = prompt.ClientSize.Width - textLabel.Width - 18;
            okButton.Left = prompt.ClientSize.Width - 38;
            okButton.Top = prompt.ClientSize.Height - 30;
        }

        private void okButton_OnClick(object sender, EventArgs e)
        {
			// The delegate is invoked with the text as its only argument. Its result is cast to
			// bool, so it must accept a single string and return bool, or this line throws.
			if ((bool)ValidationMethod.DynamicInvoke (new object[] { textBox.Text }))
			{
                validated = true;
                prompt.Close();
            }
            else 
			{
				// On failure the dialog stays open and the box turns orange until the form is next
				// shown.
				textBox.BackColor = Color.Orange;
				validated = false;
			}
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Fetched from Utility on first use and then shared by all instances.
        /// </summary>
        private static log4net.ILog log
        {
            get
            {
                if (_log == null)
                {
                    _log = Utility.Log;
                }

                return _log;
            }
        }
        #endregion

        #region Private Data Members
        private static log4net.ILog _log;
        private MaskedTextBox textBox;
        private Button okButton;
        private Form prompt;
        private Label textLabel; 
		private Delegate ValidationMethod;
		private bool validated;
        private string formShortName;
        /// <summary>
        /// These act both as the default sizes and as the floor for the sizes a caller passes.
        /// </summary>
        private int minWindowWidth = 110;
        private int minWindowHeight = 110;
        private int minTextAreaWidth = 50;
        #endregion
    }
}
