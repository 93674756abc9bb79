/*
 * Shows law suits in a grid, either for the client in AppStateControl's CurrentClientID or for all
 * clients when that ID is -1, and narrows the list as the user types in the search box. On each
 * activation the table is refilled through the table adapter and the current search text is
 * applied again, so the list matches the box even after coming back from another screen. Opening
 * or acting on a row first writes its IDLawSuit into CurrentProcessID, which is how the process
 * screen and the options window learn which suit to use. Key handling moves focus in a loop
 * between the search box and the grid, with the small boxes txtFocus and txtFocus2 serving as
 * redirect targets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LexMobilis_Qwerty.Properties;

namespace LexMobilis_Qwerty
{
    public partial class frmLawSuitList : Form
    {
        #region Form management
        public frmLawSuitList()
        {
            InitializeComponent();
            // The grid has no new-row line, as on the handset.
            lexMobilisDataSet.ViewLawSuitList.DefaultView.AllowNew = false;
        }

        /// <summary>
        /// Narrows the current client's suits by text. Any exception from the adapter is caught and
        /// shown as the database error message rather than thrown to the caller.
        /// </summary>
        private void searchClientLawSuitList(String text)
        {
            try
            {
                viewLawSuitListTableAdapter.SearchClientLawSuit(lexMobilisDataSet.ViewLawSuitList, AppStateControl.GetInstance().CurrentClientID, text);
            }
            catch (System.Exception)
            {
                Messages.dbErrorMessage();
            }
        }

        /// <summary>
        /// Same as searchClientLawSuitList, but across all suits, with no client ID.
        /// </summary>
        private void searchGeneralLawSuitList(String text)
        {
            try
            {
                viewLawSuitListTableAdapter.SearchGeneralLawSuit(lexMobilisDataSet.ViewLawSuitList, text);
            }
            catch (System.Exception)
            {
                Messages.dbErrorMessage();
            }
        }

        /// <summary>
        /// The grid is bound directly to ViewLawSuitList and sorting is turned off, so the grid's
        /// CurrentRowIndex addresses the same row of the typed table.
        /// </summary>
        private void showLawSuitDetails()
        {
            Cursor.Current = Cursors.WaitCursor;
            AppStateControl.GetInstance().CurrentProcessID = lexMobilisDataSet.ViewLawSuitList[dtgCasesList.CurrentRowIndex].IDLawSuit;
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_SCREEN);
        }

        /// <summary>
        /// Callers set frmLawSuitOptions.currentAction before this call, so the non-modal options
        /// window knows whether to copy or delete the suit whose ID is stored here.
        /// </summary>
        private void showLawSuitOptions()
        {
            Cursor.Current = Cursors.WaitCursor;
            AppStateControl.GetInstance().CurrentProcessID = lexMobilisDataSet.ViewLawSuitList[dtgCasesList.CurrentRowIndex].IDLawSuit;

            frmLawSuitOptions frmOptions = new frmLawSuitOptions();
            frmOptions.Show();
        }

        /// <summary>
        /// The check skips the assignment when the box is already empty. Assigning Text raises
        /// TextChanged, which would run another search query.
        /// </summary>
        private void clearSearchBox()
        {            
            if (!String.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text  = "";
            }
        }

        #endregion        
        
        
        /// <summary>
        /// Runs on every activation. It is also called directly after switching to the general list
        /// or restoring a backup, so it must stay safe to repeat.
        /// </summary>
        private void frmLawSuitList_Activated(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (ptbSearchImage.Image == null)
            {
                ptbSearchImage.Image = Resources.search;
            }

            // Clears any suit chosen earlier, so the next screen does not act on a stale ID.
            AppStateControl.GetInstance().CurrentProcessID = -1;

            if (BackupDB.isBackupAvailable())
            {
                mniRestoreBackup.Enabled = true;
            }
            else
            {
                mniRestoreBackup.Enabled = false;
            }

            try
            {
                // A client ID of -1 selects the general list. In both branches a full fill is
                // followed by a search with the box text. For example, returning with "abc" still
                // typed shows only the matching suits again.
                if (AppStateControl.GetInstance().CurrentClientID != -1)
                {                    
                    this.Text = "Lista de Processos do Cliente";
                    mniGeneralProcessList.Enabled = true;
                    viewLawSuitListTableAdapter.FillByOutlookClientID(lexMobilisDataSet.ViewLawSuitList, AppStateControl.GetInstance().CurrentClientID);
                    searchClientLawSuitList(txtSearch.Text);
                }
                else
                {
                    this.Text = "Lista Geral de Processos";
                    mniGeneralProcessList.Enabled = false;
                    viewLawSuitListTableAdapter.Fill(lexMobilisDataSet.ViewLawSuitList);
                    searchGeneralLawSuitList(txtSearch.Text);
                }
            }
            catch
            {
                // The cursor is reset before the message box, and the early return skips the
                // second reset.
                Cursor.Current = Cursors.Default;
                Messages.dbErrorMessage();
                return;
            }
            Cursor.Current = Cursors.Default;
        }       
        
        #region events
        private void mniNewCase_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            clearSearchBox();
            // The box is cleared first, so the full list shows when this form is activated again.
            // CurrentProcessID is set to -1, the same value activation uses for "no suit
            // selected".
            AppStateControl.GetInstance().CurrentProcessID = -1;
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_SCREEN);
        }

        private void mniCreateCopy_Click(object sender, EventArgs e)
        {
            frmLawSuitOptions.currentAction = frmLawSuitOptions.lsOptionScreenAction.copyNew;
            showLawSuitOptions();
        }

        private void mniDeleteCase_Click(object sender, EventArgs e)
        {
            frmLawSuitOptions.currentAction = frmLawSuitOptions.lsOptionScreenAction.delete;
            showLawSuitOptions();
        }

        private void mniViewCase_Click(object sender, EventArgs e)
        {
            showLawSuitDetails();
        }

        private void mniClientsList_Click(object sender, EventArgs e)
        {
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.CLIENT_LIST_SCREEN);
        }

        private void mniClose_Click(object sender, EventArgs e)
        {
            frmSplashScreen.exitApplication(true);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. e.Handled is
        /// never set, so the control still receives them.
        /// </summary>
        private void frmLawSuitList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // Move focus to grid
                if (txtSearch.Focused)
                {
                    // Down from the search box goes to the first row when there are rows.
                    // Otherwise focus goes to txtFocus, whose handler sends it back to txtSearch.
                    if (dtgCasesList.CurrentRowIndex != -1 && lexMobilisDataSet.ViewLawSuitList.Rows.Count > 0)
                    {
                        dtgCasesList.Focus();
                        dtgCasesList.UnSelect(dtgCasesList.CurrentRowIndex);
                        dtgCasesList.CurrentRowIndex = 0;
                        dtgCasesList.Select(0);
                    }
                    else
                    {
                        txtFocus.Focus();
                    }
                }
                else if (dtgCasesList.ContainsFocus)
                { 
                    // Move focus to textbox
                    CurrencyManager currencyManager1 = (CurrencyManager)this.dtgCasesList.BindingContext[this.dtgCasesList.DataSource];
                    // Down on the last row wraps to the search box. With 5 rows, Down on index 4
                    // moves to txtSearch. On any other row the key is left to the grid.
                    if(dtgCasesList.CurrentRowIndex == currencyManager1.List.Count -1)
                    {
                        if (dtgCasesList.CurrentRowIndex != -1)
                        {
                            dtgCasesList.UnSelect(dtgCasesList.CurrentRowIndex);
                        }
                        txtSearch.Focus();
                    }
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Move focus to grid
                if (txtSearch.Focused)
                {
                    // Up from the search box wraps to the last row through txtFocus2's GotFocus
                    // handler.
                    txtFocus2.Focus();
                }
                else if (dtgCasesList.ContainsFocus && dtgCasesList.CurrentRowIndex == 0)
                {
                    // Move focus to textbox
                    if (dtgCasesList.CurrentRowIndex != -1)
                    {
                        dtgCasesList.UnSelect(dtgCasesList.CurrentRowIndex);
                    }
                    txtSearch.Focus();
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter in the search box jumps to the first row. Enter in the grid opens the
                // selected suit.
                if (txtSearch.Focused)
                {
                    dtgCasesList.Focus();
                    if (dtgCasesList.CurrentRowIndex != -1 && lexMobilisDataSet.ViewLawSuitList.Rows.Count > 0)
                    {
                        dtgCasesList.CurrentRowIndex = 0;
                        dtgCasesList.Select(0);
                    }
                    
                }
                else if (dtgCasesList.ContainsFocus)
                {
                    showLawSuitDetails();
                }
            }
        }

        /// <summary>
        /// Every keystroke runs a database query for the client list or the general list.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (AppStateControl.GetInstance().CurrentClientID != -1)
            {
                searchClientLawSuitList(txtSearch.Text);
            }
            else
            {
                searchGeneralLawSuitList(txtSearch.Text);
            }
            // Mono's DataGrid moves the focus into its cell editor when its rows change, so the
            // search box takes it back for the next key.
            txtSearch.Focus();
            // Places the caret at the end, so further typing appends rather than inserting at the
            // start.
            txtSearch.SelectionStart = txtSearch.Text.Length;
        }

        private void dtgCasesList_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dtgCasesList.CurrentRowIndex != -1)
            {
                // Selecting the whole row keeps the full row highlighted as the current cell moves
                // between columns.
                dtgCasesList.Select(dtgCasesList.CurrentRowIndex);
            }                
        }

        /// <summary>
        /// View, delete and copy are enabled only while the grid holds focus and has rows. With no
        /// rows, focus is passed on through txtFocus to the search box.
        /// </summary>
        private void dtgCasesList_GotFocus(object sender, EventArgs e)
        {
            // Mono's grid reports row 0 when it has no rows.
            if (dtgCasesList.CurrentRowIndex != -1 && lexMobilisDataSet.ViewLawSuitList.Rows.Count > 0)
            {
                mniViewCase.Enabled = true;
                mniDeleteCase.Enabled = true;
                mniCreateCopy.Enabled = true;
            }
            else
            {
                mniViewCase.Enabled = false;
                mniDeleteCase.Enabled = false;
                mniCreateCopy.Enabled = false;

                txtFocus.Focus();
            }
        }

        private void dtgCasesList_LostFocus(object sender, EventArgs e)
        {
            // Disabling these items when the grid loses focus keeps them from acting on a row the
            // user is no longer on.
            mniViewCase.Enabled = false;
            mniDeleteCase.Enabled = false;
            mniCreateCopy.Enabled = false;
        }

        private void txtFocus_GotFocus(object sender, EventArgs e)
        {
            // txtFocus is a redirect target: any focus it receives goes straight to the search
            // box.
            txtSearch.Focus();
        }

        private void txtFocus2_GotFocus(object sender, EventArgs e)
        {
            // List.Count is the number of rows bound to the grid, so Count - 1 is the last row.
            // With 3 rows the selection moves to index 2.
            CurrencyManager currencyManager1 = (CurrencyManager)this.dtgCasesList.BindingContext[this.dtgCasesList.DataSource];
            
            if (dtgCasesList.CurrentRowIndex != -1 && lexMobilisDataSet.ViewLawSuitList.Rows.Count > 0)
            {            
                dtgCasesList.Focus();

                dtgCasesList.UnSelect(dtgCasesList.CurrentRowIndex);
                dtgCasesList.CurrentRowIndex = currencyManager1.List.Count - 1;
                dtgCasesList.Select(currencyManager1.List.Count -1);
            }
            else
            {
                txtFocus.Focus();
            }
        }


        private void mniGeneralProcessList_Click(object sender, EventArgs e)
        {
            // Clearing the client ID and rerunning the activation handler reloads the list as the
            // general list and disables this menu item.
            AppStateControl.GetInstance().CurrentClientID = -1;
            frmLawSuitList_Activated(sender, e);
        }

        private void mniRestoreBackup_Click(object sender, EventArgs e)
        {
            // The list stays active behind the message boxes, so it is reloaded here.
            if (BackupDB.restoreSdfDbFile(true, true))
                frmLawSuitList_Activated(sender, e);
        }         
        #endregion

        private void frmLawSuitList_KeyPress(object sender, KeyPressEventArgs e)
        {          
            // Escape (character 27) exits the application only from the general list. In a
            // client's list the key is ignored.
            if (AppStateControl.GetInstance().CurrentClientID == -1)
            {
               if (e.KeyChar == 27)
               {
                   frmSplashScreen.exitApplication(false);
               }
            }           
        }
    }
}
