using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using dradatixDataBase.dradatixDatabaseDataSetTableAdapters;
using LexMobilis_Qwerty;
using Microsoft.WindowsMobile.PocketOutlook;
using Xunit;

/// <summary>
/// Runs every test on one UI thread with a message loop, as the program runs, on a fresh home
/// (tests.runsettings) and database, and answers the modal boxes that a test opens.
/// </summary>
static class Ui
{
    /// <summary>
    /// Holds the front between tests, so that the first screen a test shows comes to the front
    /// from it, as from another screen.
    /// </summary>
    private static readonly Form desk;

    /// <summary>The captions of the boxes answered during the last Run.</summary>
    public static readonly List<string> Answered = new List<string>();

    static Ui()
    {
        string home = Environment.GetEnvironmentVariable("HOME");
        if (Directory.Exists(home))
            Directory.Delete(home, true);
        Directory.CreateDirectory(home);
        BackupDB.defaultDBDir = home;
        ManualResetEvent ready = new ManualResetEvent(false);
        Form form = null;
        Thread thread = new Thread(() =>
        {
            form = new Form { Text = "Testes" };
            form.Show();
            ready.Set();
            Application.Run();
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.WaitOne();
        desk = form;
    }

    public static Action<Form> Answer(DialogResult result)
    {
        return form => form.DialogResult = result;
    }

    /// <summary>Runs body on the UI thread; each modal box it opens gets the next answer.</summary>
    public static void Run(Action body, params Action<Form>[] answers)
    {
        ExceptionDispatchInfo error = null;
        Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
        desk.Invoke(new MethodInvoker(() =>
        {
            Answered.Clear();
            AppStateControl.GetInstance().Reset();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (box == null)
                    return;
                Answered.Add(box.Text);
                if (pending.Count > 0)
                    pending.Dequeue()(box);
                else
                    box.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            try
            {
                body();
            }
            catch (Exception e)
            {
                error = ExceptionDispatchInfo.Capture(e);
            }
            finally
            {
                timer.Dispose();
                // The screen that a closed box hands the front back to takes it before the desk.
                Pump();
                desk.Activate();
                for (int i = 0; i < 250 && desk.Visible && Form.ActiveForm != desk; i++)
                    Pump();
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != desk).ToList())
                {
                    form.Hide();
                    // Mono keeps a screen that lost the front while a box disabled it marked active,
                    // and so raises no Activated when it comes back: none is active behind the desk.
                    typeof(Form).GetField("is_active", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, false);
                }
            }
        }));
        if (error != null)
            error.Throw();
        Assert.True(pending.Count == 0, "a box that the test answers was not shown; shown: " + string.Join(", ", Answered));
    }

    /// <summary>Lets the form's events (Load, Activated, TextChanged) run.</summary>
    public static void Pump()
    {
        for (int i = 0; i < 5; i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Waits until the window manager has brought the form to the front and its Activated has
    /// run, as for the user (the test command runs a window manager on the display).
    /// </summary>
    public static T Active<T>(T form) where T : Form
    {
        bool activated = false;
        EventHandler handler = delegate { activated = true; };
        form.Activated += handler;
        for (int i = 0; i < 250 && !activated; i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        form.Activated -= handler;
        Assert.True(activated, form.Name + " did not come to the front");
        Pump();
        return form;
    }

    /// <summary>Shows the screen through the ScreenManager and waits until it has come to the front.</summary>
    public static T Show<T>(ScreenManager.screenList screen) where T : Form
    {
        ScreenManager.GetInstance().showScreen(screen);
        return Active((T)Screen(screen));
    }

    /// <summary>A click on a column's header, which sorts the rows where the grid allows it.</summary>
    public static void ClickHeader(DataGrid grid, int column)
    {
        System.Drawing.Rectangle cell = grid.GetCellBounds(0, column);
        MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y - 5, 0);
        Call(grid, "OnMouseDown", click);
        Call(grid, "OnMouseUp", click);
    }

    public static object Call(object target, string method, params object[] args)
    {
        MethodInfo info = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
            .First(m => m.Name == method && m.GetParameters().Length == args.Length);
        try
        {
            return info.Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
        }
    }

    /// <summary>A menu click or another event handler of the form.</summary>
    public static void Click(object form, string handler)
    {
        Call(form, handler, form, EventArgs.Empty);
    }

    /// <summary>Runs SQL on the case database, e.g. a trigger that makes the next write fail.</summary>
    public static void Sql(string sql)
    {
        using (Mono.Data.Sqlite.SqliteConnection connection = dradatixDataBase.dradatixDataBaseManager.Open())
        using (Mono.Data.Sqlite.SqliteCommand command = new Mono.Data.Sqlite.SqliteCommand(sql, connection))
        {
            command.ExecuteNonQuery();
        }
    }

    public static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    public static Form Screen(ScreenManager.screenList screen)
    {
        return ((Form[])typeof(ScreenManager).GetField("screenListObjs", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))[(int)screen];
    }

    public static long NewCase(string number, string title)
    {
        TBLawSuitListTableAdapter adapter = new TBLawSuitListTableAdapter();
        adapter.Insert(number, title, "Fórum Central", "Ementa");
        long id = adapter.LastIdentity();
        Directory.CreateDirectory(CaseFolder(id, number, title));
        return id;
    }

    public static string CaseFolder(long id, string number, string title)
    {
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), cyreVio.dradatixText.parseAndTruncateDirectoryName(id + "_" + number + "_" + title));
    }

    public static long NewContact(string firstName, string lastName)
    {
        Contact contact = Quavilor.LexMobilis.Utils.Utils.ListContacts().AddNew();
        contact.FirstName = firstName;
        contact.LastName = lastName;
        contact.Update();
        return long.Parse(contact.ItemId.ToString());
    }
}
