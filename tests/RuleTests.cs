/*
 * Checks rules that belong to no single screen: case ids, folder names and HTML text, how a
 * missing case, contact, backup folder or program is reported, and what leaving a case with
 * declined edits keeps. Tests that open boxes run through Ui.Run and check the captions it
 * recorded.
 */
using System;
using System.IO;
using System.Windows.Forms;
using dradatixDataBase;
using dradatixDataBase.dradatixDatabaseDataSetTableAdapters;
using LexMobilis_Qwerty;
using Quavilor.LexMobilis.Utils;
using Xunit;

public class RuleTests
{
    [Fact]
    public void DeletedCaseIdsAreNotGivenAgain()
    {
        TBLawSuitListTableAdapter cases = new TBLawSuitListTableAdapter();
        cases.Insert("R-1", "Apagado", "", "");
        long deleted = cases.LastIdentity();
        cases.Delete(deleted);
        cases.Insert("R-2", "Seguinte", "", "");
        // The next identity must be higher than the deleted one, so a deleted id is not given out
        // again.
        Assert.True(cases.LastIdentity() > deleted);
    }

    [Fact]
    public void CaseNamesBecomeFolderNamesWithoutIllegalCharactersAndAtMost240Long()
    {
        // '/', ':' and the space each become '_', and all other characters stay as they are.
        Assert.Equal("7_0001_2026_A_B_C", cyreVio.dradatixText.parseAndTruncateDirectoryName("7_0001/2026_A:B C"));
        // A 300-character name is cut to 240 characters.
        Assert.Equal(240, cyreVio.dradatixText.parseAndTruncateDirectoryName(new string('x', 300)).Length);
        Assert.Null(cyreVio.dradatixText.parseAndTruncateDirectoryName(""));
    }

    [Fact]
    public void HtmlTextKeepsItsSpacesAndLinesAndShowsMarkupCharactersAsText()
    {
        // "&&" becomes "&amp;&amp;" and the newline becomes "<br>". Of the two spaces before d,
        // the first stays a space and the second becomes "&nbsp;".
        Assert.Equal("a &lt; b &amp;&amp; c &gt; &nbsp;d<br>", cyreVio.dradatixText.showHtml("a < b && c >  d\n"));
    }

    [Fact]
    public void ScreensReportACaseThatIsGone()
    {
        bool failed = false;
        Ui.Run(() =>
        {
            AppStateControl.GetInstance().CurrentProcessID = 987654;
            // No case has id 987654. showScreen reports the failure by returning true, after one
            // box answered OK.
            failed = ScreenManager.GetInstance().showScreen(ScreenManager.screenList.FILES_SCREEN);
        }, Ui.Answer(DialogResult.OK));
        Assert.True(failed);
    }

    [Fact]
    public void LeavingACaseWithEditsDeclinedKeepsTheStoredRow()
    {
        long id = Ui.NewCase("R-3", "Sem Alterar");
        Ui.Run(() =>
        {
            AppStateControl.GetInstance().CurrentProcessID = id;
            frmLawSuitDetails details = Ui.Show<frmLawSuitDetails>(ScreenManager.screenList.PROCESS_SCREEN);
            Ui.Field<TextBox>(details, "txtLsTitle").Text = "Alterado";
            // Leaving the case asks about the edit. The answer No must leave "Sem Alterar" stored.
            Ui.Click(details, "mniCasesList_Click");
        }, Ui.Answer(DialogResult.No));
        dradatixDatabaseDataSet.TBLawSuitListDataTable row = new dradatixDatabaseDataSet.TBLawSuitListDataTable();
        new TBLawSuitListTableAdapter().FillById(row, id);
        Assert.Equal("Sem Alterar", row[0].lsTitle);
    }

    [Fact]
    public void MissingContactsBackupsAndProgramsAreReported()
    {
        Exception contact = Assert.Throws<Exception>(() => Utils.OpenOutlookContact(987654, true));
        Assert.Equal("The contact is not founded in the agenda.", contact.Message);
        // A missing contact throws the same message whatever the flag is.
        Assert.Equal(contact.Message, Assert.Throws<Exception>(() => Utils.OpenOutlookContact(987654, false)).Message);

        string backups = BackupDB.defaultBackupDir;
        // The backup folder is pointed at a subfolder that the test never creates, so the restore
        // fails. The finally puts the folder back.
        BackupDB.defaultBackupDir = Path.Combine(backups, "none");
        try
        {
            Ui.Run(() =>
            {
                Assert.False(BackupDB.restoreSdfDbFile(false, true));
                Utils.LaunchApp("nenhum.exe", "");
            }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
        }
        finally
        {
            BackupDB.defaultBackupDir = backups;
        }
        // The failed restore shows a box captioned "Erro". The missing program shows a box with an
        // empty caption.
        Assert.Equal(new[] { "Erro", "" }, Ui.Answered);
    }
}
