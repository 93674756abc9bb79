/*
 * Shows, creates and edits one law-suit record, chosen by AppStateControl's CurrentProcessID,
 * where -1 means a new record not yet inserted. The Activated handler reloads through Load
 * whenever the static currentID differs from CurrentProcessID, so setting currentID to 0 forces a
 * reload on the next activation. Any text edit turns the box blue, sets the static dataChanged and
 * enables the save item. Saving inserts or updates the row, then creates or renames the record's
 * folder under My Documents, named from the id, number and title, with a leading "id_" prefix.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using System.IO;
using System.Drawing;
using dradatixDataBase;

namespace LexMobilis_Qwerty
{
    public partial class frmLawSuitDetails : Form
    {
        /// <summary>
        /// The process id this form last loaded; static and set to 0 by save and navigation to
        /// force a reload, or to CurrentProcessID to keep what is shown.
        /// </summary>
        public static long currentID;
        /// <summary>
        /// True after any edit since the last load, fill or save; static, so it is shared by every
        /// instance of this form.
        /// </summary>
        public static Boolean dataChanged;

        public frmLawSuitDetails()
        {
            InitializeComponent();
        }

        // Recupera as informações do caso corrente e as coloca nos campos do formulario
        private void fillUpTableAdapter()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                this.tbLawSuitListTableAdapter.FillById(this.lexMobilisDataSet.TBLawSuitList, AppStateControl.GetInstance().CurrentProcessID);
            }
            catch
            {
                Cursor.Current = Cursors.Default;
                Messages.dbErrorMessage();
            }

            dataChanged = false;
            this.txtLsNumber.ForeColor = Color.Black;
            this.txtLsTitle.ForeColor = Color.Black;
            this.txtLsSumary.ForeColor = Color.Black;
            this.txtLsLocation.ForeColor = Color.Black;

            Cursor.Current = Cursors.Default;
        }

        public string getCurrentProcessSubject()
        {
            try
            {
                // An empty table after the fill makes the [0] index throw; the catch then returns
                // null. Example: number "12" and title "X" give "12 - X".
                fillUpTableAdapter();
                return this.lexMobilisDataSet.TBLawSuitList[0].lsNumber + " - " + this.lexMobilisDataSet.TBLawSuitList[0].lsTitle;
            }
            catch
            {
                Messages.dbErrorMessage();
                return null;
            }
        }

        public string getCurrentProcessBody()
        {
            try
            {
                fillUpTableAdapter();
                return "Localização: " + this.lexMobilisDataSet.TBLawSuitList[0].lsLocation +
                       "\r\n\r\nEmenta: " + this.lexMobilisDataSet.TBLawSuitList[0].lsSumary;
            }
            catch
            {
                Messages.dbErrorMessage();
                return null;
            }
        }

        /// <summary>
        /// Returns the first My Documents subfolder whose name, up to its first underscore, equals
        /// the current id, e.g. "42_12_X" for id 42, or null when none matches.
        /// </summary>
        private string getCurrentProcessFullPath()
        {
            if (AppStateControl.GetInstance().CurrentProcessID == -1)
            {
                // ignoro porque se esta inserindo um novo processo este não existe ainda
                return null;
            }

            DirectoryInfo di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
            DirectoryInfo[] dirs = di.GetDirectories();
            string directory;

            foreach (DirectoryInfo dir in dirs)
            {
                // Split always yields at least one element, so a folder with no underscore is
                // compared by its whole name.
                directory = dir.Name.Split('_')[0];
                if (directory == AppStateControl.GetInstance().CurrentProcessID.ToString())
                {
                    return dir.FullName;
                }
            }

            return null;
        }

        private void saveLawSuitDetails()
        {
            Cursor.Current = Cursors.WaitCursor;

            // -1 marks a record that has not been inserted yet, so it is inserted rather than
            // updated.
            if (AppStateControl.GetInstance().CurrentProcessID == -1)
            {
                try
                {
                    this.tbLawSuitListTableAdapter.Insert(this.txtLsNumber.Text.Trim(), this.txtLsTitle.Text.Trim(),
                    this.txtLsLocation.Text.Trim(), this.txtLsSumary.Text.Trim());
                    // The new identity becomes the current id before the folder is named, so the
                    // folder prefix matches what getCurrentProcessFullPath searches for.
                    AppStateControl.GetInstance().CurrentProcessID = Convert.ToInt64(tbLawSuitListTableAdapter.LastIdentity());
                    System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\" +
                        cyreVio.dradatixText.parseAndTruncateDirectoryName(AppStateControl.GetInstance().CurrentProcessID + "_" + this.txtLsNumber.Text.Trim() + "_" + this.txtLsTitle.Text.Trim()));

                    dataChanged = false;
                    // With currentID at 0 and CurrentProcessID now set to the new id, the
                    // Activated call below reloads the record and sets the menus for an existing
                    // case.
                    currentID = 0;
                    frmLawSuitDetails_Activated(null, null);

                    Cursor.Current = Cursors.Default;
                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                    Messages.dbErrorMessage();
                    return;
                }
            }
            else
            {
                try
                {
                    // The old folder is looked up before the update; its name is unaffected by the
                    // new number and title.
                    String oldProcessFolder = getCurrentProcessFullPath();
                    String newProcessFolder = null;

                    this.tbLawSuitListTableAdapter.LawSuitUpdate(this.txtLsNumber.Text.Trim(), this.txtLsTitle.Text.Trim(),
                        this.txtLsLocation.Text.Trim(), this.txtLsSumary.Text.Trim(), AppStateControl.GetInstance().CurrentProcessID);

                    newProcessFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\" +
                        cyreVio.dradatixText.parseAndTruncateDirectoryName(AppStateControl.GetInstance().CurrentProcessID + "_" + this.txtLsNumber.Text.Trim() + "_" + this.txtLsTitle.Text.Trim());

                    // Rename failures are ignored, including a null old path when no folder
                    // existed; Load recreates a missing folder later.
                    try
                    {
                        // Compares the found folder's full path with the freshly built one; a
                        // rename happens only when the number or title changed the name.
                        if (oldProcessFolder != newProcessFolder)
                            Directory.Move(oldProcessFolder, newProcessFolder);
                    }
                    catch
                    {
                    }

                    this.mniSaveChanges.Enabled = false;
                    dataChanged = false;
                    currentID = 0;
                    // Reloads immediately since currentID was just set to 0; the reload clears the
                    // blue marks and the save item.
                    frmLawSuitDetails_Activated(null, null);

                    Cursor.Current = Cursors.Default;
                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                    Messages.dbErrorMessage();
                    return;
                }

                // Forces another reload the next time the form is activated.
                currentID = 0;
            }
        }

        /// <summary>
        /// Asks whether to save when dataChanged is set. Either way currentID ends at 0 (saving
        /// resets it too), so coming back reloads from the database and unsaved edits from a No
        /// answer are dropped.
        /// </summary>
        private void verifyIfChangesIsSaved()
        {
            currentID = 0;

            if (!dataChanged)
            {
                return;
            }

            // Set before saving so the id is held while the dialog and save run.
            currentID = AppStateControl.GetInstance().CurrentProcessID;

            DialogResult result =
                MessageBox.Show("Salvar informações alteradas?", "Confirmação", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                saveLawSuitDetails();
                return;
            }

            currentID = 0;
        }

        /// <summary>
        /// Shared by all four TextChanged handlers; also fires on programmatic text changes such as
        /// data binding fills, which is why loading code clears dataChanged afterwards.
        /// </summary>
        private void anyField_TextChanged(object sender, EventArgs e)
        {
            dataChanged = true;

            if (this.mniSaveChanges.Enabled == false)
                // ligo a opção de salvar alterações
                this.mniSaveChanges.Enabled = true;
        }

        private void mniCasesList_Click(object sender, EventArgs e)
        {
            verifyIfChangesIsSaved();
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
        }

        /// <summary>
        /// Saves without a confirmation prompt, regardless of dataChanged.
        /// </summary>
        private void mniSaveChanges_Click(object sender, EventArgs e)
        {
            saveLawSuitDetails();
            // The screen stays on the case it holds, so coming back to it keeps later edits.
            currentID = AppStateControl.GetInstance().CurrentProcessID;
        }

        /// <summary>
        /// Also called directly with null arguments after a save; these are passed on to Load,
        /// which does not use them.
        /// </summary>
        private void frmLawSuitDetails_Activated(object sender, EventArgs e)
        {
            if (currentID != AppStateControl.GetInstance().CurrentProcessID)
            {
                this.frmLawSuitDetails_Load(sender, e); 
                currentID = AppStateControl.GetInstance().CurrentProcessID;
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmLawSuitDetails_Load(object sender, EventArgs e)
        {
            // New-record mode: clears the boxes and disables every item that needs a saved record.
            // Clearing fires TextChanged, so dataChanged and the save item are reset afterwards.
            if (AppStateControl.GetInstance().CurrentProcessID == -1)
            {
                this.Text = "Novo Processo";
                this.txtLsLocation.Text = "";
                this.txtLsNumber.Text = "";
                this.txtLsSumary.Text = "";
                this.txtLsTitle.Text = "";
                dataChanged = false;
                this.mniDeleteCase.Enabled = false;
                this.mniSaveChanges.Enabled = false;
                this.mniCreateAppointment.Enabled = false;
                this.mniRoleList.Enabled = false;
                this.mniNotes.Enabled = false;
                this.mniBrowseFiles.Enabled = false;
                this.mniCamera.Enabled = false;
            }
            else
            {
                try
                {
                    // Fills the bound table with the one row for the current id; the bound text
                    // boxes take its values.
                    this.tbLawSuitListTableAdapter.FillById(this.lexMobilisDataSet.TBLawSuitList, AppStateControl.GetInstance().CurrentProcessID);
                }
                catch
                {
                    Cursor.Current = Cursors.Default;
                    Messages.dbErrorMessage();
                    ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
                    return;
                }

                // se a pasta do caso corrente não existe esta é recriada de modo a evitar erros em módulos que dependem dela
                try
                {
                    // Uses the text boxes just filled from the row to build the same folder name
                    // that saving uses.
                    if (string.IsNullOrEmpty(getCurrentProcessFullPath()))
                        System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\" +
                            cyreVio.dradatixText.parseAndTruncateDirectoryName(AppStateControl.GetInstance().CurrentProcessID + "_" + this.txtLsNumber.Text.Trim() + "_" + this.txtLsTitle.Text.Trim()));
                }
                catch
                {
                    // caso nada seja feito aqui um erro só irá ocorrer se o modulo que depende desse diretório estiver 
                    // sendo utilizado, o objetivo dessa conduta é evitar que o app. seja encerrado
                }

                dataChanged = false;
                this.txtLsNumber.ForeColor = Color.Black;
                this.txtLsTitle.ForeColor = Color.Black;
                this.txtLsSumary.ForeColor = Color.Black;
                this.txtLsLocation.ForeColor = Color.Black;

                // Assumes the fill returned at least one row; the title bar shows the case number.
                this.Text = "Detalhes do Processo " + this.lexMobilisDataSet.TBLawSuitList[0].lsNumber;
                this.mniSaveChanges.Enabled = false;
                this.mniDeleteCase.Enabled = true;
                this.mniCreateAppointment.Enabled = true;
                this.mniRoleList.Enabled = true;
                this.mniNotes.Enabled = true;
                this.mniBrowseFiles.Enabled = true;
                this.mniCamera.Enabled = true;

                // Puts the caret at the end of each box's text.
                this.txtLsNumber.SelectionStart = txtLsNumber.Text.Length;
                this.txtLsLocation.SelectionStart = txtLsLocation.Text.Length;
                this.txtLsSumary.SelectionStart = txtLsSumary.Text.Length;
                this.txtLsTitle.SelectionStart = txtLsTitle.Text.Length;
            }
        }

        private void mniDeleteCase_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The static action is set before the options form is created so that form can read it
            // when shown.
            frmLawSuitOptions.currentAction =
                LexMobilis_Qwerty.frmLawSuitOptions.lsOptionScreenAction.delete;
            frmLawSuitOptions formLawSuitOptions = new frmLawSuitOptions();
            formLawSuitOptions.Show();
        }

        private void mniRoleList_Click(object sender, EventArgs e)
        {
            verifyIfChangesIsSaved();
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.INVOLVED_SCREEN);
        }

        private void mniNotes_Click(object sender, EventArgs e)
        {
            verifyIfChangesIsSaved();
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.NOTES_LIST_SCREEN);
        }

        /// <summary>
        /// Checks for unsaved changes before the appointment form opens.
        /// </summary>
        private void mniCreateAppointment_Click(object sender, EventArgs e)
        {
            verifyIfChangesIsSaved();
            Cursor.Current = Cursors.WaitCursor;

            frmNewAppointment frmNewAppointment = new frmNewAppointment();
            frmNewAppointment.Show();
        }

        /// <summary>
        /// Moves focus back to the number box when the form loses activation.
        /// </summary>
        private void frmLawSuitDetails_Deactivate(object sender, EventArgs e)
        {
            this.txtLsNumber.Focus();
        }

        private void mniClose_Click(object sender, EventArgs e)
        {
            // Offers to save before the application exits.
            verifyIfChangesIsSaved();
            frmSplashScreen.exitApplication(true);
        }

        private void mniCamera_Click(object sender, EventArgs e)
        {
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.CAMERA_SCREEN);
        }

        private void mniBrowseFiles_Click(object sender, EventArgs e)
        {
            verifyIfChangesIsSaved();
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.FILES_SCREEN);
        }

        /// <summary>
        /// Blue marks a box edited since the last load; loading and filling set it back to black.
        /// </summary>
        private void txtLsNumber_TextChanged(object sender, EventArgs e)
        {
            this.txtLsNumber.ForeColor = Color.Blue;
            anyField_TextChanged(sender, e);
        }

        private void txtLsTitle_TextChanged(object sender, EventArgs e)
        {
            this.txtLsTitle.ForeColor = Color.Blue;
            anyField_TextChanged(sender, e);
        }

        private void txtLsLocation_TextChanged(object sender, EventArgs e)
        {
            this.txtLsLocation.ForeColor = Color.Blue;
            anyField_TextChanged(sender, e);
        }

        private void txtLsSumary_TextChanged(object sender, EventArgs e)
        {
            this.txtLsSumary.ForeColor = Color.Blue;
            anyField_TextChanged(sender, e);
        }
    }
}
