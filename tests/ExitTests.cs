/*
 * Checks how the program exits. The orderer puts the test collections whose display name contains
 * ExitTests after all the others. The test shows the case list and calls exitApplication twice.
 * The first box, answered No, must leave that screen visible and write no backup. The second,
 * answered Yes, must hide every open form and leave a backup byte-equal to the database file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LexMobilis_Qwerty;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("LastExitOrderer", "LexMobilis_Qwerty.Tests")]

/// <summary>Exit ends the program's message loop, so its tests run after all the others.</summary>
public class LastExitOrderer : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
    {
        // The key is a bool, and false sorts before true, so the exit collection goes last.
        // OrderBy is stable, so every other collection keeps its order.
        return testCollections.OrderBy(c => c.DisplayName.Contains(nameof(ExitTests)));
    }
}

public class ExitTests
{
    private static string Backup
    {
        get { return Path.Combine(BackupDB.defaultBackupDir, "sbrDatabase.sdf"); }
    }

    [Fact]
    public void ExitBacksUpTheDatabaseOnlyWhenConfirmedThenEndsTheProgram()
    {
        // The backup is deleted first so that the check below sees only what this test wrote.
        // File.Delete does not throw when the file is missing.
        File.Delete(Backup);
        Ui.NewCase("E-1", "Sair");
        Ui.Run(() =>
        {
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
            frmSplashScreen.exitApplication(true);
            Assert.False(File.Exists(Backup));
            Assert.True(Ui.Screen(ScreenManager.screenList.PROCESS_LIST_SCREEN).Visible);

            frmSplashScreen.exitApplication(true);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible);
        }, Ui.Answer(DialogResult.No), Ui.Answer(DialogResult.Yes));
        // This runs after Run has returned, so the comparison sees the files as the confirmed exit
        // left them.
        Assert.Equal(File.ReadAllBytes(Path.Combine(BackupDB.defaultDBDir, "sbrDatabase.sdf")), File.ReadAllBytes(Backup));
    }
}
