/*
 * Lets the user attach a contact to the current process with a role type chosen from a list, or
 * change that contact's role. The form and the contacts screen pass the chosen contact through the
 * shared AppStateControl ids, where -1 means no contact. The constructor sets the title, Load
 * fills the role types and preselects the stored role, Enter in the contact box opens the contacts
 * screen, and Activated shows the contact's name when focus returns. Confirm inserts or updates
 * the role row, then clears CurrentContactID and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Quavilor.LexMobilis.Utils;

using Microsoft.WindowsMobile.PocketOutlook;

using DBManager = dradatixDataBase.dradatixDataBaseManager;
using dradatixDataBase;

namespace LexMobilis_Qwerty.InternalScreens
{
    /// <summary>
    /// Screen to add or edit InterestedIn
    /// </summary>
    public class frmAddEditiRoleEntry : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mm_addEditRoleEntry;
        private System.Windows.Forms.Label l_roleContact;
        private System.Windows.Forms.TextBox tb_roleContact;
        private System.Windows.Forms.Label l_role;
        private System.Windows.Forms.ComboBox cb_roleList;
        private dradatixDataBase.dradatixDatabaseDataSet lexMobilisDataSet;
        private System.Windows.Forms.BindingSource tbRoleTypeListBindingSource;
        private dradatixDataBase.dradatixDatabaseDataSetTableAdapters.TBRoleTypeListTableAdapter tbRoleTypeListTableAdapter;
        /// <summary>
        /// Reads and writes role-list rows, each keyed by the pair of contact id and process id.
        /// </summary>
        private dradatixDataBase.dradatixDatabaseDataSetTableAdapters.TBRoleListTableAdapter tbRoleListTableAdapter;
        private System.Windows.Forms.MenuItem mi_confirm;
        private System.Windows.Forms.MenuItem mi_back;

        /// <summary>
        /// Builder
        /// </summary>
        public frmAddEditiRoleEntry()
        {
            InitializeComponent();

            // -1 is the value that AppStateControl.Reset stores. Confirm stays disabled until
            // Activated finds a contact id.
            if (AppStateControl.GetInstance().CurrentContactID == -1)
            {
                this.Text = "Novo envolvido";
                this.mi_confirm.Enabled = false;
            }
            else
            {
                this.Text = "Envolvido";
                // Shows the raw numeric id at first. Activated later replaces it with the
                // contact's name.
                this.tb_roleContact.Text = AppStateControl.GetInstance().CurrentContactID.ToString();
            }
        }

        private void AddEditiRoleEntry_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set to true, so loading again replaces the role types rather than
            // adding them a second time.
            this.tbRoleTypeListTableAdapter.Fill(this.lexMobilisDataSet.TBRoleTypeList);
            // The combo follows the binding's position after the fill, as Mono's ComboBox does not.
            this.cb_roleList.SelectedIndex = this.tbRoleTypeListBindingSource.Position;
            if(AppStateControl.GetInstance().CurrentContactID != -1){

                int selectedIndex = 0;
                long rtRole = 0;

                try
                {
                    // The stored role type for this contact and process is read through .Value. On
                    // a failed query the message is shown and the form keeps the selection taken
                    // from the binding position.
                    rtRole = (int)this.tbRoleListTableAdapter.GetRoleTypeIDByOutlookContact(
                        AppStateControl.GetInstance().CurrentContactID,
                        AppStateControl.GetInstance().CurrentProcessID).Value;
                }
                catch (Exception ex)
                {
                    Messages.showMessageBox(ex.Message, "DB Error");
                    return;
                }

                // selectedIndex counts the rows before the one whose first column equals rtRole.
                // With role ids 3, 5 and 8 and rtRole 5, the index ends at 1.
                foreach (dradatixDatabaseDataSet.TBRoleTypeListRow row in this.lexMobilisDataSet.TBRoleTypeList)
                {
                    if ((long)row.ItemArray[0] == rtRole)
                        break;
                    selectedIndex++;
                }

                this.cb_roleList.SelectedIndex = selectedIndex;
            }
        }

        private void mi_back_Click(object sender, EventArgs e)
        {
            // Clears the contact so the next opening of this form starts as a new entry.
            AppStateControl.GetInstance().CurrentContactID = -1;
            Close();
        }

        private void mi_confirm_Click(object sender, EventArgs e)
        {
            // A result of 0 means no role row exists yet for this contact and process. Any other
            // value leads to an update.
            int code = (int) this.tbRoleListTableAdapter.ExistContactInLawsuit(
                    AppStateControl.GetInstance().CurrentContactID ,
                    AppStateControl.GetInstance().CurrentProcessID);
                
            // The combo is bound through a BindingSource to a DataTable, so each item is a
            // DataRowView. Column 0 of its row is the role type id.
            DataRowView roleRowView = (DataRowView)this.cb_roleList.SelectedItem;

            try
            {
                //contacts_idContacts and processos_idprocessos does not exists in DB so we need an "insert"
                if ( code == 0)
                {
                    this.tbRoleListTableAdapter.Insert(
                        AppStateControl.GetInstance().CurrentContactID,
                        AppStateControl.GetInstance().CurrentProcessID,
                        (long)roleRowView.Row.ItemArray[0]);
                }
                else //it means we need an "update" we already have a contact and process the same id only we need to update the rtRole
                {
                    // Passes the new role type together with the id of the existing role row,
                    // which is looked up by contact and process.
                    this.tbRoleListTableAdapter.Update(
                        AppStateControl.GetInstance().CurrentContactID,
                        AppStateControl.GetInstance().CurrentProcessID,
                        (long)roleRowView.Row.ItemArray[0],
                        this.tbRoleListTableAdapter.GetRoleIDByOutlookContact(
                            AppStateControl.GetInstance().CurrentContactID,
                            AppStateControl.GetInstance().CurrentProcessID).Value);
                }
                
            }
            catch (Exception ex)
            {
                Messages.showMessageBox(ex.Message, "DB Error");
                return;
            }
            
            // Reached only after a successful write. On error the method returns early, and the
            // form stays open with its state unchanged.
            AppStateControl.GetInstance().CurrentContactID = -1;
            this.Close();
        }

        private void tb_roleContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The box is read-only, so Enter is the way to choose a contact. The Activated
                // handler picks up the new CurrentContactID when this form regains focus.
                ScreenManager.GetInstance().showScreen(
                    ScreenManager.screenList.CONTACTS_SCREEN);
            }
        }

        /// <summary>
        /// Shows the name of the chosen contact
        /// </summary>
        private void frmAddEditiRoleEntry_Activated(object sender, EventArgs e)
        {
            if (AppStateControl.GetInstance().CurrentContactID != -1)
            {
                // The whole contact collection is loaded on each activation so that the name can
                // be resolved from the id.
                ContactCollection contactCollection = Quavilor.LexMobilis.Utils.Utils.ListContacts();
                if (!this.mi_confirm.Enabled)
                    this.mi_confirm.Enabled = true;

                this.tb_roleContact.Text = cyreVio.dradatixText.getContactNameByID(
                    contactCollection, AppStateControl.GetInstance().CurrentContactID);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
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
            this.components = new System.ComponentModel.Container();
            this.mm_addEditRoleEntry = new System.Windows.Forms.MainMenu();
            this.mi_confirm = new System.Windows.Forms.MenuItem();
            this.mi_back = new System.Windows.Forms.MenuItem();
            this.l_roleContact = new System.Windows.Forms.Label();
            this.tb_roleContact = new System.Windows.Forms.TextBox();
            this.l_role = new System.Windows.Forms.Label();
            this.tbRoleTypeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lexMobilisDataSet = new dradatixDataBase.dradatixDatabaseDataSet();
            this.cb_roleList = new System.Windows.Forms.ComboBox();
            this.tbRoleTypeListTableAdapter = new dradatixDataBase.dradatixDatabaseDataSetTableAdapters.TBRoleTypeListTableAdapter();
            this.tbRoleListTableAdapter = new dradatixDataBase.dradatixDatabaseDataSetTableAdapters.TBRoleListTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.tbRoleTypeListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // mm_addEditRoleEntry
            // 
            this.mm_addEditRoleEntry.MenuItems.Add(this.mi_confirm);
            this.mm_addEditRoleEntry.MenuItems.Add(this.mi_back);
            // 
            // mi_confirm
            // 
            this.mi_confirm.Text = "Confirmar";
            this.mi_confirm.Click += new System.EventHandler(this.mi_confirm_Click);
            // 
            // mi_back
            // 
            this.mi_back.Text = "Voltar";
            this.mi_back.Click += new System.EventHandler(this.mi_back_Click);
            // 
            // l_roleContact
            // 
            this.l_roleContact.Location = new System.Drawing.Point(0, 0);
            this.l_roleContact.Name = "l_roleContact";
            this.l_roleContact.Size = new System.Drawing.Size(82, 22);
            this.l_roleContact.Text = "Envolvido:";
            // 
            // tb_roleContact
            // 
            this.tb_roleContact.Location = new System.Drawing.Point(10, 26);
            this.tb_roleContact.Name = "tb_roleContact";
            this.tb_roleContact.ReadOnly = true;
            this.tb_roleContact.Size = new System.Drawing.Size(220, 30);
            this.tb_roleContact.TabIndex = 1;
            this.tb_roleContact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_roleContact_KeyPress);
            // 
            // l_role
            // 
            this.l_role.Location = new System.Drawing.Point(0, 63);
            this.l_role.Name = "l_role";
            this.l_role.Size = new System.Drawing.Size(55, 21);
            this.l_role.Text = "Papel:";
            // 
            // tbRoleTypeListBindingSource
            // 
            this.tbRoleTypeListBindingSource.DataMember = "TBRoleTypeList";
            this.tbRoleTypeListBindingSource.DataSource = this.lexMobilisDataSet;
            // 
            // lexMobilisDataSet
            // 
            this.lexMobilisDataSet.DataSetName = "dradatixDatabaseDataSet";
            this.lexMobilisDataSet.Prefix = "";
            this.lexMobilisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cb_roleList
            // 
            this.cb_roleList.DataSource = this.tbRoleTypeListBindingSource;
            this.cb_roleList.DisplayMember = "rtRole";
            this.cb_roleList.Location = new System.Drawing.Point(10, 88);
            this.cb_roleList.Name = "cb_roleList";
            this.cb_roleList.Size = new System.Drawing.Size(220, 30);
            this.cb_roleList.TabIndex = 3;
            this.cb_roleList.ValueMember = "rtRole";
            // 
            // tbRoleTypeListTableAdapter
            // 
            this.tbRoleTypeListTableAdapter.ClearBeforeFill = true;
            // 
            // tbRoleListTableAdapter
            // 
            this.tbRoleListTableAdapter.ClearBeforeFill = true;
            // 
            // frmAddEditiRoleEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(320, 186);
            this.Controls.Add(this.cb_roleList);
            this.Controls.Add(this.l_role);
            this.Controls.Add(this.tb_roleContact);
            this.Controls.Add(this.l_roleContact);
            this.Menu = this.mm_addEditRoleEntry;
            this.Name = "frmAddEditiRoleEntry";
            this.Text = "AddEditiRoleEntry";
            this.Load += new System.EventHandler(this.AddEditiRoleEntry_Load);
            this.Activated += new System.EventHandler(this.frmAddEditiRoleEntry_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.tbRoleTypeListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
