/*
 * Shows a dialog of four check boxes that either copies the current law suit into a new one, with
 * its notes, roles and files, or deletes chosen parts of it. Which of the two it does depends on
 * the static currentAction, which callers set before showing the form. The current suit is
 * AppStateControl.CurrentProcessID, and its files sit in a folder under My Documents whose name
 * starts with the suit ID and an underscore; getFullDirectoryPathByIDLawSuit finds that folder by
 * scanning. The check-state handlers keep the suit box in step with the others, mostly acting only
 * on changes the user makes while a box has focus. mniConfirm_Click then runs the database and
 * folder steps in a fixed order, through adapters that share one data set table, so each FillById
 * replaces the row that later steps read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dradatixDataBase;
using dradatixDataBase.dradatixDatabaseDataSetTableAdapters;
using System.IO;
using cyreVio;

namespace LexMobilis_Qwerty
{
    public class frmLawSuitOptions : Form
    {
        /// <summary>
        /// Picks the dialog mode. Load sets the caption and question from it, and every handler
        /// branches on it.
        /// </summary>
        public enum lsOptionScreenAction
        {
            copyNew = 0,
            delete = 1
        }

        /// <summary>
        /// Static, so it is shared by all instances and must be set before the form loads. Values
        /// other than the two members fall through every branch, so Load sets no text and Confirm
        /// does nothing once at least one box is ticked.
        /// </summary>
        public static lsOptionScreenAction currentAction;

        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private Label lblQuestion;
        private CheckBox ckbLawSuit;
        private MenuItem mniOptions;
        private MenuItem mniCancel;
        private CheckBox ckbRoles;
        private CheckBox ckbNotes;
        private CheckBox ckbFiles;
        private TBLawSuitListTableAdapter tbLawSuitListTableAdapter;
        /// <summary>
        /// Holds the single TBLawSuitList table that all FillById calls write into. Because
        /// ClearBeforeFill is true, index 0 is always the row of the latest fill, which is why the
        /// order of fills in mniConfirm_Click matters.
        /// </summary>
        private dradatixDatabaseDataSet lexMobilisDataSet;
        private TBNoteListTableAdapter tbNoteListTableAdapter;
        private TBRoleListTableAdapter tbRoleListTableAdapter;
        private TBConfigTableAdapter tbConfigTableAdapter;
        private MenuItem mniConfirm;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;

        public frmLawSuitOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the suit row for IDLawSuit, then returns the full path of the first My Documents
        /// subfolder whose name, up to its first '_', equals that row's ID as text. It returns null
        /// when no folder matches. If the fill or the row lookup throws, for example because no row
        /// has that ID, it shows the database error message and also returns null.
        /// </summary>
        public string getFullDirectoryPathByIDLawSuit(long IDLawSuit)
        {
            try
            {
                // Replaces the shared table's contents, so callers that later read
                // TBLawSuitList[0] get this suit's row.
                this.tbLawSuitListTableAdapter.FillById(this.lexMobilisDataSet.TBLawSuitList, IDLawSuit);

                if (lexMobilisDataSet.TBLawSuitList[0] != null)
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
                    DirectoryInfo[] directories = dirInfo.GetDirectories();

                    for (int i = 0; i < directories.Length; i++)
                    {
                        // Takes the text before the first '_', or the whole name when there is
                        // none. For example "57_0001_Title" gives "57", and a folder named just
                        // "57" also matches ID 57.
                        var directoryName = directories[i].Name.Split('_')[0];

                        // The first match in the order GetDirectories returns wins, and the loop
                        // stops there.
                        if (directoryName == lexMobilisDataSet.TBLawSuitList[0].IDLawSuit.ToString())
                        {
                            return directories[i].FullName;
                        }
                    }
                }
            }
            catch
            {
                Messages.dbErrorMessage();
            }

            return null;
        }

        /// <summary>
        /// Removes the current suit's folder with everything in it. When flag is false it then
        /// recreates the folder empty, which empties the files but keeps the folder for the suit;
        /// when flag is true the folder is gone for good. A null path (no folder found) makes the
        /// DirectoryInfo constructor throw, and the outer catch swallows it. Any other failure is
        /// also ignored, with no message.
        /// </summary>
        private void deleteFilesForCurrentProcess(bool flag)
        {
            var directoryPath = getFullDirectoryPathByIDLawSuit(AppStateControl.GetInstance().CurrentProcessID);
            try
            {
                DirectoryInfo currentDirectory = new DirectoryInfo(directoryPath);

                if (currentDirectory.Exists)
                {
                    try
                    {
                        // The recursive delete is needed because the folder can hold files and
                        // subfolders; a non-recursive delete throws on a non-empty folder.
                        currentDirectory.Delete(true);

                        if (!flag)
                        {
                            Directory.CreateDirectory(directoryPath);
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Keeps a deleted suit's files on disk but unlinks them from any ID by renaming the
        /// folder. Every failure, including a null path or an existing target name, is swallowed
        /// and leaves the folder as it was.
        /// </summary>
        private void renameDirectoryForDeletedProcess()
        {
            try
            {
                DirectoryInfo currentDirectory = new DirectoryInfo(getFullDirectoryPathByIDLawSuit(AppStateControl.GetInstance().CurrentProcessID));

                if (currentDirectory.Exists)
                {
                    try
                    {
                        var directoryName = currentDirectory.Name;
                        // The ID before the first '_' gives way to "del", e.g. "57_0001_Title"
                        // becomes "del_0001_Title", so no case ID finds the folder again.
                        directoryName = directoryName.Split('_')[0];

                        // Everything from the first '_' on is kept after "del". A folder name with
                        // no '_' gives an empty tail, so the folder becomes plain "del".
                        var newDirectoryDeletePath = currentDirectory.Parent.FullName + "\\del" + currentDirectory.Name.Substring(directoryName.Length);

                        currentDirectory.MoveTo(newDirectoryDeletePath);
                    }
                    catch { }
                }
            }
            catch { }
        }

        private void ckbLawSuit_CheckStateChanged(object sender, EventArgs e)
        {
            if (currentAction == lsOptionScreenAction.delete)
            {
                // CheckBox.Checked is true for both Checked and Indeterminate, so the two extra
                // CheckState tests add no case beyond it.
                if (ckbLawSuit.Checked || ckbLawSuit.CheckState == CheckState.Checked || ckbLawSuit.CheckState == CheckState.Indeterminate)
                {
                    if (ckbLawSuit.Focused)
                    {
                        ckbRoles.Checked = true;
                        ckbNotes.Checked = true;

                        this.ckbRoles.Enabled = false;
                        this.ckbNotes.Enabled = false;
                    }
                }
                else if (!ckbLawSuit.Checked && ckbLawSuit.Focused)
                {
                    ckbRoles.Checked = false;
                    ckbNotes.Checked = false;

                    this.ckbRoles.Enabled = true;
                    this.ckbNotes.Enabled = true;
                }
            }
            else if (currentAction == lsOptionScreenAction.copyNew)
            {
                // These copies use the new suit's ID, which only exists when the suit row is
                // copied too, so they cannot stay ticked without it.
                if (!ckbLawSuit.Checked && ckbLawSuit.Focused)
                {
                    this.ckbRoles.Checked = false;
                    this.ckbNotes.Checked = false;
                    this.ckbFiles.Checked = false;
                }
            }
        }

        /// <summary>
        /// Sets the caption and question for the current mode and restores the default cursor.
        /// </summary>
        private void frmLawSuitOptions_Load(object sender, EventArgs e)
        {
            if (currentAction == lsOptionScreenAction.copyNew)
            {
                this.Text = "Cópia do Processo";
                lblQuestion.Text = "O que deseja copiar?";
            }
            else if (currentAction == lsOptionScreenAction.delete)
            {
                this.Text = "Excluir Dados do Processo";
                lblQuestion.Text = "O que deseja excluir?";
            }

            Cursor.Current = Cursors.Default;
        }

        private void mniCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// In copy mode, ticking both roles and notes ticks the suit. Ticking just one by hand puts
        /// the suit into Indeterminate, which still reads as Checked, so Confirm will copy the suit
        /// row as well. Setting the suit box here does not trigger its own clearing logic, because
        /// the suit box is not focused.
        /// </summary>
        private void ckbRoles_CheckStateChanged(object sender, EventArgs e)
        {
            if (currentAction == lsOptionScreenAction.copyNew)
            {
                if (ckbRoles.Checked && ckbNotes.Checked)
                {
                    this.ckbLawSuit.Checked = true;
                }
                else if ((this.ckbRoles.Checked == true) || (this.ckbNotes.Checked == true))
                {
                    if (ckbRoles.Focused)
                    {
                        this.ckbLawSuit.CheckState = CheckState.Indeterminate;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as the roles handler, except that clearing both notes and roles also clears
        /// the suit box, whoever makes the change.
        /// </summary>
        private void ckbNotes_CheckStateChanged(object sender, EventArgs e)
        {
            if (currentAction == lsOptionScreenAction.copyNew)
            {
                if (ckbRoles.Checked && ckbNotes.Checked)
                {
                    this.ckbLawSuit.Checked = true;
                }
                else if ((this.ckbRoles.Checked == false) && (this.ckbNotes.Checked == false))
                {
                    this.ckbLawSuit.Checked = false;
                }
                else if ((this.ckbRoles.Checked == true) || (this.ckbNotes.Checked == true))
                {
                    if (ckbNotes.Focused)
                    {
                        this.ckbLawSuit.CheckState = CheckState.Indeterminate;
                    }
                }
            }
        }

        /// <summary>
        /// Copied files go into the new suit's folder, which is only created when the suit row is
        /// copied, so ticking files by hand in copy mode ticks the suit.
        /// </summary>
        private void ckbFiles_CheckStateChanged(object sender, EventArgs e)
        {
            if (ckbFiles.Checked && ckbFiles.Focused && currentAction == lsOptionScreenAction.copyNew)
            {
                this.ckbLawSuit.Checked = true;
            }
        }

        /// <summary>
        /// With nothing ticked, it only asks for a choice. In copy mode it runs suit, notes, roles
        /// and files in that order; in delete mode, after a Yes/No prompt, it runs notes, roles,
        /// files and then the suit. If a database step fails, the cursor is reset, the error is
        /// shown and the method returns with the form still open. Steps that already ran are not
        /// undone.
        /// </summary>
        private void mniConfirm_Click(object sender, EventArgs e)
        {
            // Stays -1 unless the suit-copy block runs, and that ID is what the notes, roles and
            // files copies target.
            long newlawSuitID = -1;
            
            if (!ckbLawSuit.Checked && !ckbNotes.Checked && !ckbRoles.Checked && !ckbFiles.Checked)
            {
                MessageBox.Show("Nenhuma opção selecionada. Por favor, selecione ao menos uma opção.",
                "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                if (currentAction == lsOptionScreenAction.copyNew)
                {
                    if (ckbLawSuit.Checked)
                    {
                        String IDLawSuit = null, lawSuitTitle = null, lawSuitLoc = null, lawSuitSumary = null, directoryPath = null;

                        try
                        {
                            this.tbLawSuitListTableAdapter.FillById(this.lexMobilisDataSet.TBLawSuitList, AppStateControl.GetInstance().CurrentProcessID);

                            if (lexMobilisDataSet.TBLawSuitList[0] != null)
                            {
                                IDLawSuit = lexMobilisDataSet.TBLawSuitList[0].lsNumber;
                                lawSuitTitle = lexMobilisDataSet.TBLawSuitList[0].lsTitle;
                                lawSuitLoc = lexMobilisDataSet.TBLawSuitList[0].lsLocation;
                                lawSuitSumary = lexMobilisDataSet.TBLawSuitList[0].lsSumary;
                            }

                            // Inserts a copy of the current row's number, title, location and
                            // summary. LastIdentity then gives the new row's ID; for example,
                            // copying suit 57 might yield 58.
                            this.tbLawSuitListTableAdapter.Insert(IDLawSuit, lawSuitTitle, lawSuitLoc, lawSuitSumary);
                            newlawSuitID = Convert.ToInt64(this.tbLawSuitListTableAdapter.LastIdentity());

                            getFullDirectoryPathByIDLawSuit(AppStateControl.GetInstance().CurrentProcessID);

                            // Must come after the insert and before the folder name is built,
                            // because the name reads TBLawSuitList[0], which now has to be the new
                            // row.
                            this.tbLawSuitListTableAdapter.FillById(this.lexMobilisDataSet.TBLawSuitList, newlawSuitID);
                            
                            var rootDirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                            var dirDivisorChar = "\\";
                            // The new ID comes first so getFullDirectoryPathByIDLawSuit can find
                            // the folder later. For example, ID 58, number "0001" and title
                            // "Title" give "58_0001_Title" before
                            // dradatixText.parseAndTruncateDirectoryName is applied.
                            directoryPath = rootDirectoryPath + dirDivisorChar + dradatixText.parseAndTruncateDirectoryName(lexMobilisDataSet.TBLawSuitList[0].IDLawSuit +
                                            "_" + lexMobilisDataSet.TBLawSuitList[0].lsNumber + "_" + lexMobilisDataSet.TBLawSuitList[0].lsTitle);

                            Directory.CreateDirectory(directoryPath);
                        }
                        catch
                        {
                            Cursor.Current = Cursors.Default;
                            Messages.dbErrorMessage();

                            return;
                        }
                    }

                    if (ckbNotes.Checked)
                    {
                        try
                        {
                            this.tbNoteListTableAdapter.CopyNotesByIDLawSuit(newlawSuitID, AppStateControl.GetInstance().CurrentProcessID);
                        }
                        catch
                        {
                            Cursor.Current = Cursors.Default;
                            Messages.dbErrorMessage();

                            return;
                        }
                    }

                    if (ckbRoles.Checked)
                    {
                        try
                        {
                            this.tbRoleListTableAdapter.CopyRolesByIDLawSuit(newlawSuitID, AppStateControl.GetInstance().CurrentProcessID);
                        }
                        catch
                        {
                            Cursor.Current = Cursors.Default;
                            Messages.dbErrorMessage();

                            return;
                        }
                    }

                    // Copies only the top-level files, overwriting same-named ones; subfolders are
                    // skipped. Any failure is swallowed, and the success message still follows.
                    if (ckbFiles.Checked)
                    {
                        String currentDirectoryPath = null, newDirectoryPath = null;

                        try
                        {
                            currentDirectoryPath = getFullDirectoryPathByIDLawSuit(AppStateControl.GetInstance().CurrentProcessID);
                            // Refills the shared table with the new suit's row to find the folder
                            // created above by its ID prefix.
                            newDirectoryPath = getFullDirectoryPathByIDLawSuit(newlawSuitID);

                            DirectoryInfo currentDirectory = new DirectoryInfo(currentDirectoryPath);

                            if (currentDirectory.Exists)
                            {
                                foreach (var currentFile in currentDirectory.GetFiles("*.*"))
                                {
                                    File.Copy(currentDirectoryPath + "\\" + currentFile.Name, newDirectoryPath + "\\" + currentFile.Name, true);
                                }
                            }
                        }
                        catch { }
                    }

                    Cursor.Current = Cursors.Default;

                    MessageBox.Show("Informações Copiadas com Sucesso !!! ", "Confirmação",
                    MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    this.Close();
                }
                else if (currentAction == lsOptionScreenAction.delete)
                {
                    // The default cursor is shown while the Yes/No prompt waits, then the wait
                    // cursor returns for the work.
                    Cursor.Current = Cursors.Default;

                    DialogResult teste = MessageBox.Show("Confirmar Exclusão das Informações Selecionadas?", "Confirmação",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    Cursor.Current = Cursors.WaitCursor;

                    if (teste == DialogResult.Yes)
                    {
                        if (ckbNotes.Checked)
                        {
                            try
                            {
                                this.tbNoteListTableAdapter.DeleteNotesByIDLawSuit(AppStateControl.GetInstance().CurrentProcessID);
                            }
                            catch
                            {
                                Cursor.Current = Cursors.Default;
                                Messages.dbErrorMessage();

                                return;
                            }
                        }

                        if (ckbRoles.Checked)
                        {
                            try
                            {
                                this.tbRoleListTableAdapter.DeleteRolesByLawSuitID(AppStateControl.GetInstance().CurrentProcessID);
                            }
                            catch
                            {
                                Cursor.Current = Cursors.Default;
                                Messages.dbErrorMessage();

                                return;
                            }
                        }

                        // Passing false empties the folder but keeps it, since the suit itself may
                        // survive.
                        if (ckbFiles.Checked)
                        {
                            deleteFilesForCurrentProcess(false);
                        }

                        // The folder is handled before the row is deleted, because
                        // getFullDirectoryPathByIDLawSuit needs the row to exist. When files were
                        // also chosen, the folder emptied just above is now removed entirely.
                        // Otherwise it is renamed with the "del" prefix, so no later lookup by ID
                        // finds it.
                        if (ckbLawSuit.Checked)
                        {
                            if (ckbFiles.Checked)
                            {
                                deleteFilesForCurrentProcess(true);
                            }
                            else
                            {
                                renameDirectoryForDeletedProcess();
                            }

                            try
                            {
                                this.tbLawSuitListTableAdapter.Delete(AppStateControl.GetInstance().CurrentProcessID);

                                // With the suit gone, -1 marks that no process is current.
                                AppStateControl.GetInstance().CurrentProcessID = -1;
                            }
                            catch
                            {
                                Cursor.Current = Cursors.Default;
                                Messages.dbErrorMessage();

                                return;
                            }
                        }

                        Cursor.Current = Cursors.Default;

                        MessageBox.Show("Informações Excluídas com Sucesso !!! ", "Confirmação",
                        MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                        // The process list is shown only when every chosen step succeeded, because
                        // the error paths return before this point.
                        this.Close();
                        ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Sets every box directly. The focus-guarded parts of the check handlers skip these
            // changes, so a deleted suit locks its parties and notes here.
            this.ckbFiles.Checked = true;
            this.ckbLawSuit.Checked = true;
            this.ckbNotes.Checked = true;
            this.ckbRoles.Checked = true;
            // Roles and notes stay enabled outside delete mode.
            this.ckbRoles.Enabled = this.ckbNotes.Enabled = currentAction != lsOptionScreenAction.delete;
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            this.ckbFiles.Checked = false;
            this.ckbLawSuit.Checked = false;
            this.ckbNotes.Checked = false;
            this.ckbRoles.Checked = false;
            this.ckbRoles.Enabled = this.ckbNotes.Enabled = true;
        }

        /// <summary>
        /// Disposes the container components only when disposing is true and the container exists,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.mniOptions = new MenuItem();
            this.mniCancel = new MenuItem();
            this.lblQuestion = new Label();
            this.ckbLawSuit = new CheckBox();
            this.ckbRoles = new CheckBox();
            this.ckbNotes = new CheckBox();
            this.ckbFiles = new CheckBox();
            this.tbLawSuitListTableAdapter = new TBLawSuitListTableAdapter();
            this.lexMobilisDataSet = new dradatixDatabaseDataSet();
            this.tbNoteListTableAdapter = new TBNoteListTableAdapter();
            this.tbRoleListTableAdapter = new TBRoleListTableAdapter();
            this.tbConfigTableAdapter = new TBConfigTableAdapter();
            this.mniConfirm = new MenuItem();
            this.menuItem1 = new MenuItem();
            this.menuItem2 = new MenuItem();
            this.menuItem3 = new MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mniOptions);
            this.mainMenu1.MenuItems.Add(this.mniCancel);
            // 
            // mniOptions
            // 
            this.mniOptions.MenuItems.Add(this.menuItem1);
            this.mniOptions.MenuItems.Add(this.menuItem2);
            this.mniOptions.MenuItems.Add(this.menuItem3);
            this.mniOptions.MenuItems.Add(this.mniConfirm);
            this.mniOptions.Text = "Opções";
            // 
            // mniCancel
            // 
            this.mniCancel.Text = "Cancelar";
            this.mniCancel.Click += new EventHandler(this.mniCancel_Click);
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new Point(0, 0);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new Size(317, 30);
            // 
            // ckbLawSuit
            // 
            this.ckbLawSuit.Location = new Point(3, 33);
            this.ckbLawSuit.Name = "ckbLawSuit";
            this.ckbLawSuit.Size = new Size(95, 30);
            this.ckbLawSuit.TabIndex = 1;
            this.ckbLawSuit.Text = "Processo";
            this.ckbLawSuit.CheckStateChanged += new EventHandler(this.ckbLawSuit_CheckStateChanged);
            // 
            // ckbRoles
            // 
            this.ckbRoles.Location = new Point(24, 66);
            this.ckbRoles.Name = "ckbRoles";
            this.ckbRoles.Size = new Size(118, 30);
            this.ckbRoles.TabIndex = 2;
            this.ckbRoles.Text = "Envolvidos";
            this.ckbRoles.CheckStateChanged += new EventHandler(this.ckbRoles_CheckStateChanged);
            // 
            // ckbNotes
            // 
            this.ckbNotes.Location = new Point(24, 99);
            this.ckbNotes.Name = "ckbNotes";
            this.ckbNotes.Size = new Size(118, 30);
            this.ckbNotes.TabIndex = 3;
            this.ckbNotes.Text = "Notas";
            this.ckbNotes.CheckStateChanged += new EventHandler(this.ckbNotes_CheckStateChanged);
            // 
            // ckbFiles
            // 
            this.ckbFiles.Location = new Point(3, 142);
            this.ckbFiles.Name = "ckbFiles";
            this.ckbFiles.Size = new Size(95, 30);
            this.ckbFiles.TabIndex = 4;
            this.ckbFiles.Text = "Arquivos";
            this.ckbFiles.CheckStateChanged += new EventHandler(this.ckbFiles_CheckStateChanged);
            // 
            // tbLawSuitListTableAdapter
            // 
            this.tbLawSuitListTableAdapter.ClearBeforeFill = true;
            // 
            // lexMobilisDataSet
            // 
            this.lexMobilisDataSet.DataSetName = "sbrDatabaseDataSet";
            this.lexMobilisDataSet.Prefix = "";
            this.lexMobilisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbNoteListTableAdapter
            // 
            this.tbNoteListTableAdapter.ClearBeforeFill = true;
            // 
            // tbRoleListTableAdapter
            // 
            this.tbRoleListTableAdapter.ClearBeforeFill = true;
            // 
            // tbConfigTableAdapter
            // 
            this.tbConfigTableAdapter.ClearBeforeFill = true;
            // 
            // mniConfirm
            // 
            this.mniConfirm.Text = "Confirmar";
            this.mniConfirm.Click += new EventHandler(this.mniConfirm_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Todos";
            this.menuItem1.Click += new EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Nenhum";
            this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // frmLawSuitOptions
            // 
            this.AutoScaleDimensions = new SizeF(131F, 131F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new Size(320, 186);
            this.Controls.Add(this.ckbFiles);
            this.Controls.Add(this.ckbNotes);
            this.Controls.Add(this.ckbRoles);
            this.Controls.Add(this.ckbLawSuit);
            this.Controls.Add(this.lblQuestion);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmLawSuitOptions";
            this.Load += new EventHandler(this.frmLawSuitOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
