using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.Wrappers;

namespace TORVORIA.BusinessRules.Managers
{
    /// <summary>
    /// The transcriptionist's short text: abbreviations (typed text) and what they stand for
    /// (expanded text), kept on the server. While enabled, an abbreviation typed in any program and
    /// ended with a space, tab, Enter, period or comma is replaced by its expansion (through the
    /// keyboard hook, so only where Windows lets the hook be set).
    /// </summary>
    public class ShortTextManager : ManagerBase
    {
        private UserSettings shortTextValues = new UserSettings();
        private bool lastFetchSucceeded;
        private bool enabled = true;
        private readonly WindowsKeyboardHook kbHook;
        private readonly StringBuilder typed = new StringBuilder();
        private bool sending;

        public ShortTextManager(Authentication authObject) : base(true)
        {
            Initialize(authObject.UseWebServices, authObject);
            Reload();

            kbHook = new WindowsKeyboardHook();
            kbHook.KeyUp += new WindowsKeyboardHook.HookEventHandler(kbHook_KeyUp);
        }

        /// <summary>
        /// Turns the expansion on or off.
        /// </summary>
        public bool Enabled
        {
            set
            {
                enabled = value;
                typed.Length = 0;
            }
        }

        public UserSettings ShortTextValues
        {
            get { return shortTextValues; }
        }

        /// <summary>
        /// Whether the last Reload reached the server.
        /// </summary>
        public bool LastFetchSucceeded
        {
            get { return lastFetchSucceeded; }
        }

        /// <summary>
        /// Fetches the short text again; on failure the values fetched before stay.
        /// </summary>
        public bool Reload()
        {
            bool fetchSucceeded = false;
            UserSettings values = dataReader.GetShortText(authObject.UserID, ref fetchSucceeded);
            if (fetchSucceeded)
            {
                shortTextValues = values;
            }
            lastFetchSucceeded = fetchSucceeded;
            return fetchSucceeded;
        }

        /// <summary>
        /// Writes the added, changed and deleted entries to the server, then fetches them again
        /// (so new entries get their IDs). False when any write failed.
        /// </summary>
        public bool SaveShortTextValues(UserSettings values)
        {
            bool success = true;
            foreach (UserSettings.ShortTextRow row in values.ShortText.Rows)
            {
                try
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        dataWriter.DeleteShortText(Convert.ToInt64(row["ShortTextID", DataRowVersion.Original]));
                    }
                    else if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                    {
                        dataWriter.UpdateShortText(row.IsShortTextIDNull() ? 0 : row.ShortTextID, authObject.OfficeID, null,
                            authObject.UserID, null, null, row.TypedText, row.IsExpandedTextNull() ? "" : row.ExpandedText);
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Unable to save short text entry", ex);
                    success = false;
                }
            }
            Reload();
            return success;
        }

        public void DeleteShortTextEntry(long shortTextID)
        {
            dataWriter.DeleteShortText(shortTextID);
        }

        /// <summary>
        /// The expansion of an abbreviation, or null when there is none or expansion is off.
        /// </summary>
        public string Expand(string typedText)
        {
            if (!enabled || typedText.Length == 0)
                return null;
            UserSettings.ShortTextRow row = shortTextValues.ShortText.FindByTypedText(typedText);
            if (row == null || row.IsExpandedTextNull())
                return null;
            return row.ExpandedText;
        }

        private void kbHook_KeyUp(object sender, HookEventArgs e)
        {
            if (sending)
                return;
            if (e.Control || e.Alt)
            {
                typed.Length = 0;
            }
            else if ((e.Key >= Keys.A && e.Key <= Keys.Z) || (e.Key >= Keys.D0 && e.Key <= Keys.D9))
            {
                string letter = e.Key.ToString();
                letter = letter.Substring(letter.Length - 1);
                typed.Append(e.Shift ? letter : letter.ToLower());
            }
            else if (e.Key == Keys.Back)
            {
                if (typed.Length > 0)
                    typed.Length--;
            }
            else
            {
                string delimiter = Delimiter(e.Key);
                string expanded = delimiter == null ? null : Expand(typed.ToString());
                if (expanded != null)
                {
                    // the abbreviation and its delimiter are typed already: take them back
                    sending = true;
                    try
                    {
                        SendKeys.SendWait(new StringBuilder().Insert(0, "{BACKSPACE}", typed.Length + 1).ToString()
                            + EscapeSendKeys(expanded) + delimiter);
                    }
                    catch (Exception ex)
                    {
                        log.Warn("Unable to expand short text", ex);
                    }
                    sending = false;
                }
                typed.Length = 0;
            }
        }

        private static string Delimiter(Keys key)
        {
            switch (key)
            {
                case Keys.Space: return " ";
                case Keys.Tab: return "{TAB}";
                case Keys.Enter: return "{ENTER}";
                case Keys.OemPeriod: return ".";
                case Keys.Oemcomma: return ",";
                default: return null;
            }
        }

        private static string EscapeSendKeys(string text)
        {
            StringBuilder escaped = new StringBuilder(text.Length);
            foreach (char ch in text)
            {
                if ("+^%~(){}[]".IndexOf(ch) >= 0)
                    escaped.Append('{').Append(ch).Append('}');
                else if (ch == '\n')
                    escaped.Append("{ENTER}");
                else if (ch != '\r')
                    escaped.Append(ch);
            }
            return escaped.ToString();
        }
    }
}
