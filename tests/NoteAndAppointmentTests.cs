/*
 * Drives the notes screen and the new-appointment form through Ui.Run, and checks what was stored,
 * not only what the screen shows. Notes(caseId) fills a fresh table with one case's notes on each
 * call, so every assert reads the database as it stands. The second test makes writes fail with
 * SQLite triggers that abort updates or inserts on TBNoteList. Its finally drops them so later
 * tests can write again. The third test reads the saved appointment back from the calendar by item
 * id.
 */
using System;
using System.Windows.Forms;
using dradatixDataBase;
using dradatixDataBase.dradatixDatabaseDataSetTableAdapters;
using LexMobilis_Qwerty;
using LexMobilis_Qwerty.InternalScreens;
using Microsoft.WindowsMobile.PocketOutlook;
using Xunit;

public class NoteAndAppointmentTests
{
    private static dradatixDatabaseDataSet.TBNoteListDataTable Notes(long caseId)
    {
        dradatixDatabaseDataSet.TBNoteListDataTable notes = new dradatixDatabaseDataSet.TBNoteListDataTable();
        new TBNoteListTableAdapter().FillByIDLawSuit(notes, caseId);
        return notes;
    }

    [Fact]
    public void NotesAreAddedSavedAndDeletedByTheirRowAndBlankOnesDropped()
    {
        long id = Ui.NewCase("N-1", "Notas");
        Ui.Run(() =>
        {
            // Screens take the case from CurrentProcessID. Run resets AppStateControl before the
            // body, so the id is set here, before the screen is shown.
            AppStateControl.GetInstance().CurrentProcessID = id;
            frmNoteList notes = Ui.Show<frmNoteList>(ScreenManager.screenList.NOTES_LIST_SCREEN);
            TextBox text = Ui.Field<TextBox>(notes, "txt_Note");
            Assert.False(text.ReadOnly);
            Assert.Equal("Cancelar", Ui.Field<MenuItem>(notes, "mi_lm_Delete").Text);

            // Leaving drops the blank note; coming back opens a new one, which is saved.
            Ui.Click(notes, "mi_rm_Details_Click");
            // The process screen's notes menu opens the notes screen again. Active waits until it
            // is in front and its Activated handler has run.
            Ui.Click(Ui.Active(Ui.Screen(ScreenManager.screenList.PROCESS_SCREEN)), "mniNotes_Click");
            Ui.Active(notes);
            Assert.False(text.ReadOnly);
            text.Text = "Perícia agendada";
            Ui.Click(notes, "mi_lm_Save_Click");
            Assert.Equal("Perícia agendada", Notes(id)[0].nNote);
            Assert.Equal("Perícia agendada", text.Text);
            Assert.True(text.ReadOnly);

            Ui.Click(notes, "mi_lm_New_Click");
            text.Text = "Audiência marcada";
            Ui.Click(notes, "mi_lm_Save_Click");

            // A click on the "Nota" header leaves the rows in the table's order, and past the
            // last row the grid stays on it: the note shown is the one on the chosen row.
            DataGrid grid = Ui.Field<DataGrid>(notes, "dg_NoteList");
            Ui.ClickHeader(grid, 1);
            grid.CurrentRowIndex = 2;
            // The note box must match the cell of the row the grid actually landed on.
            Assert.Equal(grid[grid.CurrentRowIndex, 1], text.Text);
            Assert.Equal("Audiência marcada", text.Text);

            Ui.Click(notes, "mi_lm_Delete_Click");
            // Deleting the current row, "Audiência marcada", leaves only the first note.
            Assert.Equal(1, Notes(id).Rows.Count);
            Assert.Equal("Perícia agendada", Notes(id)[0].nNote);

            Ui.Click(notes, "mi_lm_New_Click");
            // A blank note is stored by Save, so there are two rows here. Leaving the screen below
            // removes it again, which the final count of 1 shows.
            Ui.Click(notes, "mi_lm_Save_Click");
            Assert.Equal(2, Notes(id).Rows.Count);
            Ui.Click(notes, "mi_rm_Details_Click");
            Ui.Active(Ui.Screen(ScreenManager.screenList.PROCESS_SCREEN));
        }, Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
        // Run records each box's caption in the order shown. So exactly two boxes came up: the
        // first answered Yes, the second OK.
        Assert.Equal(new[] { "Confirmação", "Aviso" }, Ui.Answered);
        Assert.Equal(1, Notes(id).Rows.Count);
    }

    [Fact]
    public void ANoteThatCannotBeStoredStaysInTheBoxAndLeavesTheOtherNotesAlone()
    {
        long id = Ui.NewCase("N-2", "Falhas");
        // The note is stored directly, so the screen opens showing an existing note.
        new TBNoteListTableAdapter().Insert(id, "Original");
        try
        {
            Ui.Run(() =>
            {
                AppStateControl.GetInstance().CurrentProcessID = id;
                frmNoteList notes = Ui.Show<frmNoteList>(ScreenManager.screenList.NOTES_LIST_SCREEN);
                TextBox text = Ui.Field<TextBox>(notes, "txt_Note");
                Assert.Equal("Original", text.Text);

                // Any UPDATE on TBNoteList now aborts, so this save fails. The edited text must
                // stay in the box, and the box must stay editable.
                Ui.Sql("CREATE TRIGGER failUpdate BEFORE UPDATE ON TBNoteList BEGIN SELECT RAISE(ABORT, 'falha'); END");
                Ui.Click(notes, "mi_lm_Edit_Click");
                text.Text = "Alterada";
                Ui.Click(notes, "mi_lm_Save_Click");
                Assert.Equal("Alterada", text.Text);
                Assert.False(text.ReadOnly);
                Ui.Sql("DROP TRIGGER failUpdate");
                // With the trigger gone, the same Save stores "Alterada".
                Ui.Click(notes, "mi_lm_Save_Click");

                Ui.Sql("CREATE TRIGGER failInsert BEFORE INSERT ON TBNoteList BEGIN SELECT RAISE(ABORT, 'falha'); END");
                Ui.Click(notes, "mi_lm_New_Click");
                text.Text = "Nova";
                Ui.Click(notes, "mi_lm_Save_Click");
            }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
        }
        finally
        {
            // IF EXISTS lets this run whether or not the body reached its own DROP.
            Ui.Sql("DROP TRIGGER IF EXISTS failUpdate; DROP TRIGGER IF EXISTS failInsert");
        }
        // Each failed write shows one box captioned "Erro", and both are answered OK.
        Assert.Equal(new[] { "Erro", "Erro" }, Ui.Answered);
        Assert.Equal("Alterada", Notes(id)[0].nNote);
        // The failed insert added no row, and the one note holds the edit.
        Assert.Equal(1, Notes(id).Rows.Count);
    }

    [Fact]
    public void NewAppointmentIsSavedToTheCalendarAndAnEndBeforeTheStartIsRefused()
    {
        long id = Ui.NewCase("A-1", "Agenda");
        string subject = null;
        Ui.Run(() =>
        {
            AppStateControl.GetInstance().CurrentProcessID = id;
            frmNewAppointment appointment = new frmNewAppointment();
            appointment.Show();
            // The subject is read on the UI thread, inside Run. It is checked afterwards: "A-1 -
            // Agenda" is the case number and title joined by " - ".
            subject = Ui.Field<TextBox>(appointment, "txtSubject").Text;
            Ui.Click(appointment, "mniConfirm_Click");
            Assert.False(appointment.Visible);

            frmNewAppointment wrong = new frmNewAppointment();
            wrong.Show();
            // An end date one day before now must be refused, and the form must stay open.
            Ui.Field<DateTimePicker>(wrong, "dtpEndDate").Value = DateTime.Now.AddDays(-1);
            Ui.Click(wrong, "mniConfirm_Click");
            Assert.True(wrong.Visible);
        }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
        Assert.Equal(new[] { "Confirmação", "Erro" }, Ui.Answered);
        Assert.Equal("A-1 - Agenda", subject);
        Appointment saved = new Appointment(new ItemId(1));
        Assert.Equal(subject, saved.Subject);
        // The body is built from the location and summary that Ui.NewCase stores for every case.
        Assert.Equal("Localização: Fórum Central\r\n\r\nEmenta: Ementa", saved.Body);
        Assert.Equal(15, saved.ReminderMinutesBeforeStart);
        // Item 2 does not exist, so only the valid appointment was saved.
        Assert.Throws<ArgumentException>(() => new Appointment(new ItemId(2)));
    }
}
