/*
 * Lists the notes of the process held in AppStateControl, shows the chosen note's text in the box
 * under the grid, and lets the user add, edit, save and delete notes through the table adapter.
 * The form switches between a view mode, where the grid is enabled and the box is read-only, and
 * an edit mode, where the grid is disabled and the box is writable. A new note is first inserted
 * as an empty row so it has an id, and Save then updates that row. Save, Delete and Edit act on
 * AppStateControl.CurrentNoteID, which showNote and insertBlankNote set. The static currentID
 * records which process was loaded, so Activated can reload when it differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Quavilor.LexMobilis.Utils;
using cyreVio;

namespace LexMobilis_Qwerty.InternalScreens
{
    public partial class frmNoteList : Form
    {

        /// <summary>
        /// Static, so every instance of the form shares it; verifyBlankNoteOnExit sets it to zero
        /// to force a reload on the next activation.
        /// </summary>
        public static long  currentID;
        /// <summary>
        /// Row index left by the previous KeyUp; a KeyUp that finds the same index means the key
        /// did not move the selection, so the list wraps.
        /// </summary>
        private static long currentSelection;

        public frmNoteList()
        {
            InitializeComponent();
            // The grid has no new-row line, as on the handset.
            lexMobilisDataSet.TBNoteList.DefaultView.AllowNew = false;
        }

        /// <summary>
        /// If the process has no notes, it starts a blank note in edit mode so the user can type at
        /// once; Delete is relabelled "Cancelar", so confirming it removes that blank row.
        /// </summary>
        private void frmNoteList_Load(object sender, EventArgs e)
        {
            currentID = AppStateControl.GetInstance().CurrentProcessID;
            txt_Note.Text = "";
            fillUpDataGrid();

            if (lexMobilisDataSet.TBNoteList.Rows.Count > 0)
            {
                setupFormViewList();
                dg_NoteList.CurrentRowIndex = 0;
                showNote();
            }
            else
            {
                mi_lm_Delete.Text = "Cancelar";
                insertBlankNote();
                setupFormEditNote();
            }
        }

        private void frmNoteList_Activated(object sender, EventArgs e)
        {
            // Activated fires every time the form is shown, but data is reloaded only when another
            // process was chosen, or after leaving the screen dropped its blank notes.
            if (currentID != AppStateControl.GetInstance().CurrentProcessID)
            { //The current process changed, new data is loaded
                frmNoteList_Load(sender, e);
            }
        }

        /// <summary>
        /// Wired to the grid's KeyUp, which comes after the grid has already moved. c is the last
        /// row index, or -1 on an empty grid. With 3 rows, pressing Down on row 2 leaves the index
        /// at 2, equal to currentSelection, so the selection jumps to row 0; Up on row 0 jumps to
        /// row 2.
        /// </summary>
        private void frmNoteList_KeyUp(object sender, KeyEventArgs e)
        {
            int c;

            c = getDataGridSize() - 1;

            if (c > -1)
            {
                if (dg_NoteList.CurrentRowIndex == currentSelection)
                {
                    dg_NoteList.UnSelect(dg_NoteList.CurrentRowIndex);

                    if (e.KeyCode == Keys.Up)
                    {
                        dg_NoteList.CurrentRowIndex = c;
                    }

                    if (e.KeyCode == Keys.Down)
                    {
                        dg_NoteList.CurrentRowIndex = 0;
                    }

                    dg_NoteList.Select(dg_NoteList.CurrentRowIndex);
                }

                showNote();
                currentSelection = dg_NoteList.CurrentRowIndex; //Used to verify if the last passed item is selected
            }
        }

        /// <summary>
        /// Enter edits the current note; showNote has already set CurrentNoteID to it.
        /// </summary>
        private void dg_NoteList_KeyDown(object sender, KeyEventArgs e)
        {
            int c;

            c = getDataGridSize() - 1;

            if (c > -1)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    setupFormEditNote();
                }
            }
        }

        /// <summary>
        /// Highlights the whole row and refreshes the text box and CurrentNoteID whenever the cell
        /// moves.
        /// </summary>
        private void dg_NoteList_CurrentCellChanged(object sender, EventArgs e)
        {
            dg_NoteList.Select(dg_NoteList.CurrentRowIndex);
            showNote();
        }

        private void mi_rm_ProcessList_Click(object sender, EventArgs e)
        {
            // The process id is set to -1 before the blank notes are dropped and the process list
            // is shown.
            AppStateControl.GetInstance().CurrentProcessID = -1;
            verifyBlankNoteOnExit();
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
            this.Hide();
        }

        private void mi_rm_Details_Click(object sender, EventArgs e)
        {
            verifyBlankNoteOnExit();
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_SCREEN);
            this.Hide();
        }

        private void mi_rm_Involved_Click(object sender, EventArgs e)
        {
            verifyBlankNoteOnExit();
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.INVOLVED_SCREEN);
            this.Hide();
        }

        private void mi_rm_Notes_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Files and Camera open their screens without dropping blank notes or hiding this form.
        /// </summary>
        private void mi_rm_Files_Click(object sender, EventArgs e)
        {
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.FILES_SCREEN);
        }

        private void mi_rm_Camera_Click(object sender, EventArgs e)
        {
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.CAMERA_SCREEN);
        }

        private void mi_rm_Exit_Click(object sender, EventArgs e)
        {
            verifyBlankNoteOnExit();
            frmSplashScreen.exitApplication(true);
        }

        /// <summary>
        /// Edit mode is set up before the insert, and the insert then makes CurrentNoteID the new
        /// row, so Save updates it and "Cancelar" deletes it. The grid is not refilled, so the
        /// empty row is not listed yet.
        /// </summary>
        private void mi_lm_New_Click(object sender, EventArgs e)
        {
            txt_Note.Text = "";
            setupFormEditNote();
            insertBlankNote();
            mi_lm_Delete.Text = "Cancelar";
            mi_lm_New.Enabled = false;
            mi_lm_Edit.Enabled = false;
        }

        private void mi_lm_Edit_Click(object sender, EventArgs e)
        {
            setupFormEditNote();
        }

        private void mi_lm_Save_Click(object sender, EventArgs e)
        {
            // Text made only of spaces counts as blank and is not saved.
            if (txt_Note.Text.Trim() != "")
            {
                Cursor.Current = Cursors.WaitCursor;
                // A note that could not be stored stays in the box, still being edited.
                if (!updateNote())
                    return;
                // View mode clears the box, and the refill then puts the current row's saved text
                // back in it.
                setupFormViewList();
                fillUpDataGrid();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                Messages.messageBlankNote();
            }
        }

        /// <summary>
        /// On No nothing changes, so a note being edited stays in edit mode.
        /// </summary>
        private void mi_lm_Delete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (deleteNote())
            {
                setupFormViewList();
                fillUpDataGrid();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void mi_lm_AddApointment_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// Needs at least one row at CurrentRowIndex; callers check the row count first.
        /// </summary>
        private void showNote()
        {
            txt_Note.Text = lexMobilisDataSet.TBNoteList[dg_NoteList.CurrentRowIndex].nNote;
            AppStateControl.GetInstance().CurrentNoteID = lexMobilisDataSet.TBNoteList[dg_NoteList.CurrentRowIndex].IDNote;
        }

        /// <summary>
        /// Clearing first means a failed fill leaves an empty table; the early return then also
        /// leaves the menu states as they were.
        /// </summary>
        private void fillUpDataGrid()
        {
            Cursor.Current = Cursors.WaitCursor;
            lexMobilisDataSet.TBNoteList.Clear();

            try
            {
                tbNoteListTableAdapter.FillByIDLawSuit(lexMobilisDataSet.TBNoteList, AppStateControl.GetInstance().CurrentProcessID);
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
                Messages.dbErrorMessage();
                return;
            }

            // Edit and Delete are enabled only when there is a row for CurrentNoteID to point at.
            if (getDataGridSize() > 0)
            {
                dg_NoteList.Select(dg_NoteList.CurrentRowIndex);
                showNote();
                mi_lm_Edit.Enabled = true;
                mi_lm_Delete.Enabled = true;
            }
            else
            {
                mi_lm_Edit.Enabled = false;
                mi_lm_Delete.Enabled = false;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Counts the rows the grid shows through its CurrencyManager, which is the table's bound
        /// view, not the table's Rows collection.
        /// </summary>
        private int getDataGridSize()
        {
            CurrencyManager cm;

            cm = (CurrencyManager)dg_NoteList.BindingContext[dg_NoteList.DataSource];

            return cm.List.Count;
        }

        /// <summary>
        /// Disabling the grid stops the selection, and so CurrentNoteID, from changing while the
        /// user types. The caret goes to the end of the text, and blue text marks the box as
        /// editable.
        /// </summary>
        private void setupFormEditNote()
        {
            mi_lm_New.Enabled = false;
            mi_lm_Edit.Enabled = false;
            mi_lm_Delete.Enabled = true;
            mi_lm_Save.Enabled = true;
            txt_Note.ReadOnly = false;

            dg_NoteList.TabStop = false;
            dg_NoteList.TabIndex = 1;
            dg_NoteList.Enabled = false;
            txt_Note.TabStop = true;
            txt_Note.TabIndex = 0;

            txt_Note.Focus();
            txt_Note.SelectionStart = txt_Note.Text.Length;
            txt_Note.ForeColor = System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Restores the "Excluir" label that Load and New change to "Cancelar", so the confirmation
        /// text matches the action again.
        /// </summary>
        private void setupFormViewList()
        {
            mi_lm_New.Enabled = true;
            mi_lm_Edit.Enabled = true;
            mi_lm_Delete.Enabled = true;
            mi_lm_Save.Enabled = false;
            txt_Note.ReadOnly = true;

            txt_Note.TabStop = false;
            txt_Note.TabIndex = 1;
            txt_Note.Text = "";
            mi_lm_Delete.Text = "Excluir";
            dg_NoteList.TabStop = true;
            dg_NoteList.TabIndex = 0;
            dg_NoteList.Enabled = true;
            dg_NoteList.Focus();
            txt_Note.ForeColor = System.Drawing.Color.Black;
        }

        private void insertBlankNote()
        {
            try
            {
                // The note is stored with empty text; LastIdentity then gives the id of the row
                // just inserted.
                tbNoteListTableAdapter.Insert(AppStateControl.GetInstance().CurrentProcessID, "");
                AppStateControl.GetInstance().CurrentNoteID = Convert.ToInt64(tbNoteListTableAdapter.LastIdentity());
            }
            catch
            {
                // No note is current, so Save and Cancel leave the selected note alone.
                AppStateControl.GetInstance().CurrentNoteID = -1;
                Cursor.Current = Cursors.Default;
                Messages.dbErrorMessage();
            }
        }

        private bool updateNote()
        {
            try
            {
                // Writes the box text into the row named by CurrentNoteID; false is returned after
                // the error message.
                tbNoteListTableAdapter.Update(txt_Note.Text, AppStateControl.GetInstance().CurrentNoteID);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
                Messages.dbErrorMessage();
                return false;
            }
            return true;
        }

        private bool deleteNote()
        {
            DialogResult drRes;

            // The question is built from the menu label, giving "Deseja Excluir a nota?" or
            // "Deseja Cancelar a nota?".
            drRes = MessageBox.Show("Deseja " + mi_lm_Delete.Text + " a nota?", "Confirmação",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1);

            // The wait cursor is set only after the question is answered, so it does not show over
            // the dialog.
            Cursor.Current = Cursors.WaitCursor;

            if (drRes == DialogResult.Yes)
            {
                // On Yes, true is returned after the delete attempt; a database error shows its
                // message first.
                try
                {
                    tbNoteListTableAdapter.Delete(AppStateControl.GetInstance().CurrentNoteID);
                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                    Messages.dbErrorMessage();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        private void verifyBlankNoteOnExit()
        {
            // Runs the adapter's DeleteBlankNotes query before the screen is left.
            tbNoteListTableAdapter.DeleteBlankNotes();
            // Zero makes the next Activated load the screen afresh, without the deleted rows.
            currentID = 0;
        }
    }
}
