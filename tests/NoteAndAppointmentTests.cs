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
    public void NotesAreAddedSavedDeletedAndBlankOnesDropped()
    {
        long id = Ui.NewCase("N-1", "Notas");
        Ui.Run(() =>
        {
            AppStateControl.GetInstance().CurrentProcessID = id;
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.NOTES_LIST_SCREEN);
            frmNoteList notes = (frmNoteList)Ui.Screen(ScreenManager.screenList.NOTES_LIST_SCREEN);
            Ui.Click(notes, "frmNoteList_Activated");
            TextBox text = Ui.Field<TextBox>(notes, "txt_Note");
            Assert.False(text.ReadOnly);
            Assert.Equal("Cancelar", Ui.Field<MenuItem>(notes, "mi_lm_Delete").Text);

            text.Text = "Audiência marcada";
            Ui.Click(notes, "mi_lm_Save_Click");
            Assert.Equal("Audiência marcada", Notes(id)[0].nNote);
            Assert.Equal("Audiência marcada", text.Text);
            Assert.True(text.ReadOnly);

            Ui.Click(notes, "mi_lm_Delete_Click");
            Assert.Equal(0, Notes(id).Rows.Count);

            Ui.Click(notes, "mi_lm_New_Click");
            Ui.Click(notes, "mi_lm_Save_Click");
            Assert.Equal(1, Notes(id).Rows.Count);
            Ui.Click(notes, "mi_rm_Details_Click");
            Assert.True(Ui.Screen(ScreenManager.screenList.PROCESS_SCREEN).Visible);
        }, Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
        Assert.Equal(new[] { "Confirmação", "Aviso" }, Ui.Answered);
        Assert.Equal(0, Notes(id).Rows.Count);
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
            subject = Ui.Field<TextBox>(appointment, "txtSubject").Text;
            Ui.Click(appointment, "mniConfirm_Click");
            Assert.False(appointment.Visible);

            frmNewAppointment wrong = new frmNewAppointment();
            wrong.Show();
            Ui.Field<DateTimePicker>(wrong, "dtpEndDate").Value = DateTime.Now.AddDays(-1);
            Ui.Click(wrong, "mniConfirm_Click");
            Assert.True(wrong.Visible);
        }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
        Assert.Equal(new[] { "Confirmação", "Erro" }, Ui.Answered);
        Assert.Equal("A-1 - Agenda", subject);
        Appointment saved = new Appointment(new ItemId(1));
        Assert.Equal(subject, saved.Subject);
        Assert.Equal("Localização: Fórum Central\r\n\r\nEmenta: Ementa", saved.Body);
        Assert.Equal(15, saved.ReminderMinutesBeforeStart);
        Assert.Throws<ArgumentException>(() => new Appointment(new ItemId(2)));
    }
}
