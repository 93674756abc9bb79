/*
 * Drives the case screens from start to finish. Tests seed cases, contacts, roles and notes
 * through the table adapters and the Ui helpers, then open screens through ScreenManager and call
 * form handlers by name. Afterwards they check the form state, read the database with fresh
 * adapters and look for case folders on disk. State between screens passes through
 * AppStateControl's CurrentProcessID and through static fields such as frmLawSuitDetails.currentID
 * and frmLawSuitOptions.currentAction, which tests set before a screen opens. The expected folder
 * of a case, as the files test builds it, is the documents folder plus id_number_title.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using dradatixDataBase;
using dradatixDataBase.dradatixDatabaseDataSetTableAdapters;
using LexMobilis_Qwerty;
using Xunit;

public class CaseTests
{
    /// <summary>
    /// Returns the IDLawSuit of each ViewLawSuitList row in the dataset named lexMobilisDataSet on
    /// the list screen, in table order. The typed table enumerates plain objects, hence the Cast.
    /// </summary>
    private static long[] ListedCases(frmLawSuitList list)
    {
        return Ui.Field<dradatixDatabaseDataSet>(list, "lexMobilisDataSet").ViewLawSuitList.Cast<dradatixDatabaseDataSet.ViewLawSuitListRow>().Select(r => r.IDLawSuit).ToArray();
    }

    private static frmLawSuitList ShowCaseList()
    {
        return Ui.Show<frmLawSuitList>(ScreenManager.screenList.PROCESS_LIST_SCREEN);
    }

    /// <summary>
    /// Uses a fresh table so the count is the number of the case's notes now in the database, as
    /// returned by Fill.
    /// </summary>
    private static int Notes(long caseId)
    {
        dradatixDatabaseDataSet.TBNoteListDataTable notes = new dradatixDatabaseDataSet.TBNoteListDataTable();
        return new TBNoteListTableAdapter().FillByIDLawSuit(notes, caseId);
    }

    [Fact]
    public void CaseListSearchesAndViewsTheCaseOnTheChosenRowThenANewCaseComesForward()
    {
        // "AÇÃO Beta" is there for the search below: "ação beta" must find it despite case and
        // accents, and must leave Alfa out.
        long beta = Ui.NewCase("L-200", "AÇÃO Beta");
        long alfa = Ui.NewCase("L-100", "Alfa Ltda");
        Ui.Run(() =>
        {
            frmLawSuitList list = ShowCaseList();
            Assert.Equal("Lista Geral de Processos", list.Text);
            Assert.Contains(alfa, ListedCases(list));
            Assert.Contains(beta, ListedCases(list));

            TextBox search = Ui.Field<TextBox>(list, "txtSearch");
            MenuItem view = Ui.Field<MenuItem>(list, "mniViewCase");
            search.Focus();
            // The list is expected to refilter as the text changes, without Enter, and to leave
            // focus in the search box.
            search.Text = "ação beta";
            Assert.Equal(new[] { beta }, ListedCases(list));
            Assert.True(search.Focused);

            // No case matches "zzz", so after Enter the view menu item is expected to be disabled.
            search.Text = "zzz";
            Ui.Call(list, "frmLawSuitList_KeyDown", list, new KeyEventArgs(Keys.Enter));
            Ui.Pump();
            Assert.False(view.Enabled);

            // A click on the "Número" header leaves the rows in the table's order.
            search.Text = "L-";
            // "L-" matches both cases, so the grid has rows 0 and 1 when the header is clicked.
            DataGrid grid = Ui.Field<DataGrid>(list, "dtgCasesList");
            Ui.ClickHeader(grid, 0);
            search.Focus();
            Ui.Call(list, "frmLawSuitList_KeyDown", list, new KeyEventArgs(Keys.Down));
            Ui.Pump();
            Assert.True(view.Enabled);
            // Past the last row the grid stays on it: it has no new-row line.
            grid.CurrentRowIndex = 2;
            Ui.Click(list, "mniViewCase_Click");
            Assert.Equal("L-100", grid[grid.CurrentRowIndex, 0]);
            Assert.Equal(alfa, AppStateControl.GetInstance().CurrentProcessID);
            frmLawSuitDetails details = Ui.Active((frmLawSuitDetails)Ui.Screen(ScreenManager.screenList.PROCESS_SCREEN));
            Assert.Equal("Detalhes do Processo L-100", details.Text);

            list.Activate();
            Ui.Active(list);
            // The same details screen is expected to come forward, retitled for a new case.
            Ui.Click(list, "mniNewCase_Click");
            Ui.Active(details);
            Assert.Equal("Novo Processo", details.Text);
        });
    }

    [Fact]
    public void NewCaseIsSavedWithItsFolderRenamedOnEditAndChangesArePromptedOnLeaving()
    {
        Ui.Run(() =>
        {
            // A CurrentProcessID of -1 and a currentID of 0 make the details screen open as a new
            // case.
            AppStateControl.GetInstance().CurrentProcessID = -1;
            frmLawSuitDetails.currentID = 0;
            frmLawSuitDetails details = Ui.Show<frmLawSuitDetails>(ScreenManager.screenList.PROCESS_SCREEN);
            Assert.Equal("Novo Processo", details.Text);

            Ui.Field<TextBox>(details, "txtLsNumber").Text = "0001/2026";
            Ui.Field<TextBox>(details, "txtLsTitle").Text = "Cobrança";
            // The first save must replace the -1 with the new id and create the case folder from
            // number and title.
            Ui.Click(details, "mniSaveChanges_Click");
            long id = AppStateControl.GetInstance().CurrentProcessID;
            Assert.NotEqual(-1, id);
            Assert.Equal("Detalhes do Processo 0001/2026", details.Text);
            Assert.True(Directory.Exists(Ui.CaseFolder(id, "0001/2026", "Cobrança")));

            // Saving a new title must rename the folder, so only the folder with the new title
            // remains.
            Ui.Field<TextBox>(details, "txtLsTitle").Text = "Despejo";
            Ui.Click(details, "mniSaveChanges_Click");
            Assert.False(Directory.Exists(Ui.CaseFolder(id, "0001/2026", "Cobrança")));
            Assert.True(Directory.Exists(Ui.CaseFolder(id, "0001/2026", "Despejo")));

            // An edit after a save stays when the delete screen is left without deleting.
            Ui.Field<TextBox>(details, "txtLsLocation").Text = "Vara Cível";
            Ui.Click(details, "mniDeleteCase_Click");
            Ui.Click(Ui.Active(Application.OpenForms.OfType<frmLawSuitOptions>().Last()), "mniCancel_Click");
            Ui.Active(details);
            Assert.Equal("Vara Cível", Ui.Field<TextBox>(details, "txtLsLocation").Text);
            // Leaving with the location unsaved must raise a single prompt, titled "Confirmação".
            // With DialogResult.Yes given, the change is expected to be stored.
            Ui.Click(details, "mniCasesList_Click");
            dradatixDatabaseDataSet.TBLawSuitListDataTable row = new dradatixDatabaseDataSet.TBLawSuitListDataTable();
            new TBLawSuitListTableAdapter().FillById(row, id);
            Assert.Equal("Vara Cível", row[0].lsLocation);
            Ui.Active(Ui.Screen(ScreenManager.screenList.PROCESS_LIST_SCREEN));
        }, Ui.Answer(DialogResult.Yes));
        Assert.Equal(new[] { "Confirmação" }, Ui.Answered);
    }

    [Fact]
    public void CopyMakesANewCaseWithThePartiesNotesAndFiles()
    {
        long source = Ui.NewCase("C-1", "Origem da Cópia");
        long contact = Ui.NewContact("Hugo", "Copiado");
        // Role type 2, so the party is not a client under the view adapter's type-1 rule.
        new TBRoleListTableAdapter().Insert(contact, source, 2);
        new TBNoteListTableAdapter().Insert(source, "nota copiada");
        // The file must reappear under the copy's folder, which keeps the same number and title.
        File.WriteAllText(Path.Combine(Ui.CaseFolder(source, "C-1", "Origem da Cópia"), "peticao.txt"), "texto");
        long copy = -1;
        Ui.Run(() =>
        {
            AppStateControl.GetInstance().CurrentProcessID = source;
            // Set before the options form is built, since the form takes its action from this
            // static field.
            frmLawSuitOptions.currentAction = frmLawSuitOptions.lsOptionScreenAction.copyNew;
            frmLawSuitOptions options = new frmLawSuitOptions();
            options.Show();
            Ui.Click(options, "menuItem1_Click");
            Ui.Click(options, "mniConfirm_Click");
            dradatixDatabaseDataSet.ViewLawSuitListDataTable all = new dradatixDatabaseDataSet.ViewLawSuitListDataTable();
            new ViewLawSuitListTableAdapter().SearchGeneralLawSuit(all, "Origem da Cópia");
            // The copy keeps the title, so the search finds two cases. Single picks the one that
            // is not the source and throws unless there is exactly one.
            copy = all.Cast<dradatixDatabaseDataSet.ViewLawSuitListRow>().Select(r => r.IDLawSuit).Single(i => i != source);
        }, Ui.Answer(DialogResult.OK));
        Assert.Equal(1, new TBRoleListTableAdapter().ExistContactInLawsuit(contact, copy));
        Assert.Equal(1, Notes(copy));
        Assert.True(File.Exists(Path.Combine(Ui.CaseFolder(copy, "C-1", "Origem da Cópia"), "peticao.txt")));
    }

    [Fact]
    public void DeleteWarnsWhenNothingIsTickedAndRemovesTheTickedData()
    {
        long id = Ui.NewCase("D-1", "Excluir");
        long contact = Ui.NewContact("Iara", "Excluída");
        new TBRoleListTableAdapter().Insert(contact, id, 2);
        new TBNoteListTableAdapter().Insert(id, "nota excluída");
        Ui.Run(() =>
        {
            frmLawSuitList list = ShowCaseList();
            Assert.Contains(id, ListedCases(list));
            AppStateControl.GetInstance().CurrentProcessID = id;
            // Confirming with nothing ticked must leave the note in place and the options screen
            // open.
            Ui.Click(Ui.Show<Form>(ScreenManager.screenList.PROCESS_SCREEN), "mniDeleteCase_Click");
            frmLawSuitOptions options = Application.OpenForms.OfType<frmLawSuitOptions>().Last();
            Ui.Click(options, "mniConfirm_Click");
            Assert.Equal(1, Notes(id));
            Assert.True(options.Visible);

            // After menuItem1 the second confirm must remove the case, so it leaves the list.
            Ui.Click(options, "menuItem1_Click");
            Ui.Click(options, "mniConfirm_Click");
            Ui.Active(list);
            Assert.DoesNotContain(id, ListedCases(list));
        }, Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
        // One "Confirmação" title for each of the three answers passed to Ui.Run.
        Assert.Equal(new[] { "Confirmação", "Confirmação", "Confirmação" }, Ui.Answered);
        Assert.Equal(0, Notes(id));
        Assert.Equal(0, new TBRoleListTableAdapter().ExistContactInLawsuit(contact, id));
        Assert.Equal(0, new TBLawSuitListTableAdapter().FillById(new dradatixDatabaseDataSet.TBLawSuitListDataTable(), id));
        Assert.False(Directory.Exists(Ui.CaseFolder(id, "D-1", "Excluir")));
    }

    [Fact]
    public void DeletingAllButTheFilesLocksPartiesAndNotesAndKeepsTheFolderUnderANameNoCaseFinds()
    {
        long id = Ui.NewCase("D-2", "SemArquivos");
        new TBNoteListTableAdapter().Insert(id, "nota excluída");
        Ui.Run(() =>
        {
            AppStateControl.GetInstance().CurrentProcessID = id;
            Ui.Click(Ui.Show<Form>(ScreenManager.screenList.PROCESS_SCREEN), "mniDeleteCase_Click");
            frmLawSuitOptions options = Application.OpenForms.OfType<frmLawSuitOptions>().Last();
            // After menuItem1, the notes and roles boxes are expected to be locked, while files
            // can still be unticked.
            Ui.Click(options, "menuItem1_Click");
            Assert.False(Ui.Field<CheckBox>(options, "ckbNotes").Enabled);
            Assert.False(Ui.Field<CheckBox>(options, "ckbRoles").Enabled);
            Ui.Field<CheckBox>(options, "ckbFiles").Checked = false;
            Ui.Click(options, "mniConfirm_Click");
            Ui.Active(Ui.Screen(ScreenManager.screenList.PROCESS_LIST_SCREEN));
        }, Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
        Assert.Equal(0, Notes(id));
        Assert.False(Directory.Exists(Ui.CaseFolder(id, "D-2", "SemArquivos")));
        // The kept folder has no id in its name, so no case's folder path points at it.
        Assert.True(Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "del_D-2_SemArquivos")));
    }

    [Fact]
    public void RestoringTheBackupBringsBackTheSavedCases()
    {
        long saved = Ui.NewCase("B-1", "Antes do Backup");
        Ui.Run(() =>
        {
            // The backup is taken before B-2 exists, so a restore must bring back B-1 and drop
            // B-2.
            Assert.True(BackupDB.copySdfDbFile());
            long later = Ui.NewCase("B-2", "Depois do Backup");
            frmLawSuitList list = ShowCaseList();
            Assert.Contains(later, ListedCases(list));
            Assert.True(Ui.Field<MenuItem>(list, "mniRestoreBackup").Enabled);

            Ui.Click(list, "mniRestoreBackup_Click");
            Assert.Contains(saved, ListedCases(list));
            Assert.DoesNotContain(later, ListedCases(list));
            // The restored database gives the later case's id again: its folder goes too.
            Directory.Delete(Ui.CaseFolder(later, "B-2", "Depois do Backup"));
        }, Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK));
        // The restore is expected to show a warning titled "Atenção!!!" first, then a
        // "Confirmação".
        Assert.Equal(new[] { "Atenção!!!", "Confirmação" }, Ui.Answered);
    }

    [Fact]
    public void FilesAndCameraStartTheHandsetProgramsWithTheCaseFolder()
    {
        long id = Ui.NewCase("F-1", "Arquivos");
        string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "standin.log");
        Environment.SetEnvironmentVariable("HANDSET_STANDIN_LOG", log);
        // Built with a literal backslash, as the program passes the folder to the handset
        // programs.
        string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\" + id + "_F-1_Arquivos";
        Ui.Run(() =>
        {
            AppStateControl.GetInstance().CurrentProcessID = id;
            // Both screens are expected to return false from showScreen while starting their
            // external program.
            Assert.False(ScreenManager.GetInstance().showScreen(ScreenManager.screenList.CAMERA_SCREEN));
            Assert.False(ScreenManager.GetInstance().showScreen(ScreenManager.screenList.FILES_SCREEN));
        });
        // The programs run as separate processes, so the test waits up to 100 times 100 ms, 10
        // seconds, for two lines.
        for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
            Thread.Sleep(100);
        string[] lines = File.ReadAllLines(log);
        // The camera program is expected first and the files program second, each given the case
        // folder.
        Assert.EndsWith("DocumentQuality.exe " + folder, lines[0]);
        Assert.EndsWith("PIMESSAGES.exe " + folder, lines[1]);
    }
}
