/*
 * Shows, filters, adds, edits and deletes short-text entries, each pairing a typed text with an
 * expanded text, held in a table taken from shortTextManager and bound to the ugMain grid. Load
 * and every visibility change fetch the table and bind it to the grid. Selecting one row puts the
 * Add button into edit mode by changing its caption to "Edit" and storing the row's ID in
 * editingID; Reset switches it back. Adding, editing and deleting each go through the manager at
 * once and then reload. The two status flags drive UpdateStatuses, which disables the editing
 * buttons while the last fetch failed.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TORVORIA.BusinessRules.BaseClasses;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessObjects;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.Win.FenreRo.Properties;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace TORVORIA.Win.FenreRo.SELNERIO
{
    public partial class ShortTextSettings : WinFormBase
    {
        #region Private Variables
         /// <summary>
        /// Short Text values holders for the various entries
        /// </summary>
        private UserSettings shortTextValues;

        /// <summary>
        /// Status of last retrieval attempt
        /// </summary>
        bool lastFetchSucceeded;

        /// <summary>
        /// Status of last save attempt
        /// </summary>
        bool lastSaveSucceeded;

        /// <summary>
        /// These prefixes are also the labels' starting text in InitializeComponent; UpdateStatuses
        /// later appends "Success" or "Failed" to them.
        /// </summary>
        private const string BASE_FETCH_TEXT = "Last retrieval status: ";
        private const string BASE_SAVE_TEXT = "Last save status: ";

        /// <summary>
        /// Set only by ugMain_AfterSelectChange and reset to 0 by Reset; the edit branch of
        /// btnAdd_Click uses it to find the row to change.
        /// </summary>
        private int editingID;

        #endregion

        #region Construction/Dispoisition

        public ShortTextSettings(Authentication authObject)
        {
            InitializeComponent();
            this.Initialize(authObject);

            // This handler is wired here rather than in the designer file, and it is what switches
            // the form into edit mode.
            this.ugMain.AfterSelectChange += new AfterSelectChangeEventHandler(ugMain_AfterSelectChange);
        }

        #endregion

        #region Event Handlers

        private void ShortTextSettings_Load(object sender, EventArgs e)
        {
            // Fetch starts as failed so the buttons stay disabled unless loading works; save
            // starts as succeeded because no save has been tried yet.
            lastFetchSucceeded = false;
            lastSaveSucceeded = true;

            try
            {
                // On the first load shortTextValues is still null here, so Reset skips clearing
                // the row filter.
                this.Reset();
                shortTextValues = shortTextManager.ShortTextValues;

                this.ugMain.DataSource = this.shortTextValues.ShortText;
                this.ugMain.DataBind();
                // Column 0 is hidden but stays bound, because the delete handler and the edit loop
                // read each entry's ID from index 0.
                this.ugMain.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            }
            catch (Exception ex)
            {
                log.Warn("Error loading ShortTextSettings", ex);
                // Replaces the reference with a new UserSettings so that later handlers do not
                // find shortTextValues null.
                shortTextValues = new UserSettings();
            }
            
            // The fetch status comes from the manager whether the binding above worked or not.
            lastFetchSucceeded = shortTextManager.LastFetchSucceeded;
            this.UpdateStatuses();
        }


        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // The search text is placed inside a DataView filter expression, so it is escaped
            // first; for example 50% becomes 50[%] and is matched literally. A row stays visible
            // if either column contains the text.
            string searchText = EscapeLikeValue(this.tbSearch.Text);
            this.shortTextValues.ShortText.DefaultView.RowFilter =
                 "TypedText LIKE '%" + searchText + "%' OR ExpandedText LIKE '%" +
                 searchText + "%'";
        }

        private void tbExpandedText_TextChanged(object sender, EventArgs e)
        {
            // The yellow highlight is only a hint while typing; nothing is blocked here.
            if (string.IsNullOrEmpty(this.tbExpandedText.Text) ||
                this.tbExpandedText.Text.Trim() == "")
            {
                tbExpandedText.BackColor = Color.Yellow;
            }
            else
            {
                tbExpandedText.BackColor = Color.White;
            }
        }

        private void tbTypedText_TextChanged(object sender, EventArgs e)
        {
            // Blank text, or text that already exists in the table, is highlighted. The duplicate
            // test is skipped in edit mode so that an entry's own unchanged typed text is not
            // flagged.
            if(string.IsNullOrEmpty(this.tbTypedText.Text) || 
               this.tbTypedText.Text.Trim() == "" ||
               ((shortTextValues.ShortText.FindByTypedText(this.tbTypedText.Text) != null) && 
               this.btnAdd.Text != "Edit"))
            {
                tbTypedText.BackColor = Color.Yellow;
            }
            else
            {
                tbTypedText.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Saves the short text values and closes the form if the save succeeded
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
            
            // The form closes only after a successful save, so a failed save leaves it open with
            // its status shown as "Failed".
            if (lastSaveSucceeded)
                Close();
        }

        /// <summary>
        /// Closes the form
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            bool flagForProblem = false;

            // Both highlights are cleared first so that only the problems found in this click stay
            // yellow.
            tbTypedText.BackColor = Color.White;
            tbExpandedText.BackColor = Color.White;
            try
            {
                // The button caption is the mode flag: any caption other than "Edit" means add.
                if (this.btnAdd.Text != "Edit")
                {
                    if (string.IsNullOrEmpty(this.tbTypedText.Text) ||
                        this.tbTypedText.Text.Trim() == "" ||
                        (this.shortTextValues.ShortText.FindByTypedText(this.tbTypedText.Text) != null))
                    {
                        tbTypedText.BackColor = Color.Yellow;
                        flagForProblem = true;
                    }

                    // Each check sets the flag instead of returning at once, so both fields can be
                    // highlighted in a single click.
                    if (string.IsNullOrEmpty(this.tbExpandedText.Text))
                    {
                        tbExpandedText.BackColor = Color.Yellow;
                        flagForProblem = true;
                    }

                    if (flagForProblem)
                        return;

                    // The new row gets ID 0; after the save, LoadData replaces the table with the
                    // manager's reloaded copy.
                    this.shortTextValues.ShortText.AddShortTextRow(0, this.tbTypedText.Text, this.tbExpandedText.Text);
                    this.Reset();
                    this.Save();
                    LoadData();
                }
                else
                {
                    if (string.IsNullOrEmpty(this.tbTypedText.Text) ||
                        this.tbTypedText.Text.Trim() == "")
                    {
                        tbTypedText.BackColor = Color.Yellow;
                        flagForProblem = true;
                    }

                    if (string.IsNullOrEmpty(this.tbExpandedText.Text))
                    {
                        tbExpandedText.BackColor = Color.Yellow;
                        flagForProblem = true;
                    }

                    if (flagForProblem)
                        return;

                    // The table is scanned for the row whose first column equals editingID. For
                    // example, with editingID 7 the row with ID 7 takes both field values, is
                    // saved and reloaded, and the loop stops. If no row matches, nothing is saved.
                    for (int i = 0; i < this.shortTextValues.ShortText.Rows.Count; i++)
                    {
                        if (Convert.ToInt64(this.shortTextValues.ShortText.ShortTextIDColumn.Table.Rows[i][0]) == editingID)
                        {
                            this.shortTextValues.ShortText.Rows[i]["TypedText"] = this.tbTypedText.Text;
                            this.shortTextValues.ShortText.Rows[i]["ExpandedText"] = this.tbExpandedText.Text;
                            this.Save();
                            LoadData();
                            break;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                log.Error("Error adding/editing shortText.", ex);
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Updates the GUI to reflect the current states of fetching and saving
        /// </summary>
        private void UpdateStatuses()
        {
            // All three buttons follow the fetch status, so after a failed load or reload the user
            // cannot add, reset or save until Reload succeeds.
            btnAdd.Enabled = lastFetchSucceeded;
            btnReset.Enabled = lastFetchSucceeded;
            btnSave.Enabled = lastFetchSucceeded;
            LastRetrievalStatusLabel.Text = BASE_FETCH_TEXT + (lastFetchSucceeded ? "Success" : "Failed");
            LastSaveStatusLabel.Text = BASE_SAVE_TEXT + (lastSaveSucceeded ? "Success" : "Failed");
        }

        /// <summary>
        /// Reloads all the row and resets the values in the GUI
        /// </summary>
        private void LoadData()
        {
            // Only a successful reload replaces the table and the grid binding; on failure the old
            // data stays and only the status labels change.
            lastFetchSucceeded = shortTextManager.Reload();
            if (lastFetchSucceeded)
            {
                shortTextValues = shortTextManager.ShortTextValues;
                try
                {
                    this.Reset();
                    this.ugMain.DataSource = this.shortTextValues.ShortText;
                    this.ugMain.DataBind();
                    this.ugMain.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                }
                catch (Exception ex)
                {
                    log.Warn("Error re-loading ShortTextSettings", ex);
                    // A binding error after a successful reload is still reported as a failed
                    // fetch.
                    lastFetchSucceeded = false;
                }
            }

            UpdateStatuses();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                Reset();
            }
            catch (Exception ex)
            {
                log.Error("Error resetting form", ex);
            }
        }

        private void ShortTextSettings_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change, including the first show after Load, so the data is
            // fetched again each time.
            this.LoadData();
            this.ResizeFormItems();
        }

        private void ugMain_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Only a single-row selection enters edit mode; selecting several rows leaves the
            // fields and mode as they were.
            if (this.ugMain.Selected.Rows.Count == 1)
            {
                CellsCollection cellSet = ugMain.Selected.Rows[0].Cells;
                btnAdd.Text = "Edit";
                tbTypedText.Text = cellSet["TypedText"].Value.ToString();
                tbExpandedText.Text = cellSet["ExpandedText"].Value.ToString();
                editingID = Convert.ToInt32(cellSet["ShortTextID"].Value);
            }
        }

        private void Reset()
        {
            tbTypedText.Clear();
            tbExpandedText.Clear();

            tbTypedText.BackColor = Color.White;
            tbExpandedText.BackColor = Color.White;

            tbSearch.Clear();

            if (this.shortTextValues != null)
            {
                // A null filter shows every row again.
                this.shortTextValues.ShortText.DefaultView.RowFilter = null;
            }
            
            btnAdd.Text = "Add";
            editingID = 0;
            this.tbTypedText.Focus();
        }

        private void Save()
        {
            // AcceptChanges runs only on success, so after a failed save the table keeps its
            // pending changes.
            lastSaveSucceeded = shortTextManager.SaveShortTextValues(shortTextValues);
            if (lastSaveSucceeded)
                shortTextValues.AcceptChanges();
            UpdateStatuses();
        }

        /// <summary>
        /// Escapes a value so it can be used literally inside a LIKE row filter
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Null or empty input is returned as it is.
            if (string.IsNullOrEmpty(value))
                return value;

            StringBuilder escaped = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                // A quote is doubled so it stays inside the filter's string literal. Wildcard and
                // bracket characters are wrapped in brackets so LIKE matches them literally; for
                // example a'b* becomes a''b[*].
                switch (ch)
                {
                    case '\'':
                        escaped.Append("''");
                        break;
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        escaped.Append('[').Append(ch).Append(']');
                        break;
                    default:
                        escaped.Append(ch);
                        break;
                }
            }
            return escaped.ToString();
        }
        #endregion

        private void ugMain_KeyUp(object sender, KeyEventArgs e)
        {
            // Only a plain Delete key with no modifier triggers deletion.
            if ((e.KeyCode == Keys.Delete) && (e.Modifiers == Keys.None))
            {
                SelectedRowsCollection rowsToDelete = this.ugMain.Selected.Rows;
                string row = (rowsToDelete.Count == 1) ? "entry" : "entries";

                if (MessageBox.Show("Are you sure you want to delete " + rowsToDelete.Count + " short text " + row + "?\n"
                                             + "You will not be able to undo this action.", "",
                                         MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Each selected entry is deleted through the manager by the ID in cell 0, not
                    // in the local table; the grid is refreshed once, after the loop, by LoadData.
                    for (int i = 0; i < rowsToDelete.Count; i++)
                    {
                        shortTextManager.DeleteShortTextEntry(Convert.ToInt64(rowsToDelete[i].Cells[0].Value));
                    }
                    this.LoadData();
                }
            }
        }

        private void ShortTextSettings_Resize(object sender, EventArgs e)
        {
            ResizeFormItems();
        }

        private void ResizeFormItems()
        {
            // The offsets make the controls follow the form size; at the minimum size of 572 by
            // 425 the grid works out to 532 by 231, its designer size.
            this.tbExpandedText.Width = Width - 336;
            this.tbSearch.Width = Width - 92;
            this.ugMain.Width = Width - 40;
            this.ugMain.Height = Height - 194;
        }
    }
}
