/*
 * Shows a searchable list of clients and gives access to client details, a client's cases, all
 * cases and new-case creation. Every data operation goes through the LexClient created in the
 * constructor. The list is rebuilt through retrieveClients and populateList on Load, on Activated
 * and on each change to the search text. populateList stores each client's id in its item's Tag,
 * and the menu and key handlers read the id back from there. Form-level key handlers move focus
 * between the search box and the list, turn the client menu items on or off, and select a client
 * on Enter or exit on Esc.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dradatixDataBase;
using cyreVio;

using DBManager = dradatixDataBase.dradatixDataBaseManager;
using Quavilor.LexMobilis.Utils;
using System.Data.SqlTypes;
using LexMobilis_Qwerty;

namespace LexMobilis_Qwerty
{
    public class frmClientList : Form
    {
        /* Private variables */

        private LexClient lexClient = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mmnClients;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.ListView lsvClients;
        private System.Windows.Forms.MenuItem mniActions;
        private System.Windows.Forms.MenuItem mniCreateCase;
        private System.Windows.Forms.MenuItem mniClientDetails;
        private System.Windows.Forms.MenuItem mniClientCaseList;
        private System.Windows.Forms.MenuItem mniNavigation;
        private System.Windows.Forms.MenuItem mniCases;
        private System.Windows.Forms.MenuItem mniExit;
        private System.Windows.Forms.PictureBox ptbSearchImage;
        private System.Windows.Forms.MenuItem menuItem1;

        /* Public methods */

        /// <summary>
        /// ClientList constructor
        /// </summary>
        public frmClientList()
        {
            InitializeComponent();

            // LexClient is created only after InitializeComponent. If isAllowed returns false, the
            // form hides itself at once.
            lexClient = new LexClient();
            if (!lexClient.isAllowed())
            {
                Hide();
            }
        }

        /// <summary>
        /// Initializes the form
        /// </summary>
        private void frmClientList_Load(object sender, EventArgs e)
        {
            // The search icon is assigned only when no image is set yet.
            if (ptbSearchImage.Image == null)
            {
                ptbSearchImage.Image = Properties.Resources.search;
            }

            ArrayList arrayList = lexClient.retrieveClients(txtSearch.Text);
            
            populateList(arrayList);
        }

        /// <summary>
        /// Exit the application
        /// </summary>
        private void menuItem5_Click(object sender, EventArgs e)
        {
            // The menu exit passes true to exitApplication, while Esc in KeyPress passes false.
            frmSplashScreen.exitApplication(true);
        }

        /// <summary>
        /// Creates a new case
        /// </summary>
        private void menuItem1_Click(System.Object sender, System.EventArgs e)
        {
            lexClient.createNewCase();
        }

        /// <summary>
        /// Shows info of the selected client
        /// </summary>
        private void menuItem2_Click(System.Object sender, System.EventArgs e)
        {
            // Without a selection, SelectedIndices[0] would throw, so the method does nothing.
            if (lsvClients.SelectedIndices.Count == 0)
                return;
            // populateList stores the Tag as a boxed long, so the unboxing cast must be exactly
            // long.
            long clientId = (long)lsvClients.Items[
                lsvClients.SelectedIndices[0]].Tag;
            lexClient.showClientInfo(clientId);
        }

        /// <summary>
        /// Shows the cases of the selected client
        /// </summary>
        private void menuItem3_Click(System.Object sender, System.EventArgs e)
        {
            if (lsvClients.SelectedIndices.Count == 0)
                return;
            long clientId = (long)lsvClients.Items[
                lsvClients.SelectedIndices[0]].Tag;
            lexClient.showClientCaseList(clientId);
        }

        /// <summary>
        /// Shows all cases
        /// </summary>
        private void menuItem4_Click(System.Object sender, System.EventArgs e)
        {
            // Calls the overload that takes no client id, unlike the handler above.
            lexClient.showClientCaseList();
        }

        /// <summary>
        /// Shows a list of lexClients
        /// </summary>
        private void populateList(ArrayList clientList)
        {
            // Clear removes the columns as well as the items, which is why a new column is added
            // on every rebuild.
            this.lsvClients.Clear();
            this.lsvClients.Clear();
            // Switches from the designer's List view to Details with a hidden header, so that the
            // width of the single column sets the width of each row.
            this.lsvClients.View = View.Details;
            this.lsvClients.HeaderStyle = ColumnHeaderStyle.None;
            System.Windows.Forms.ColumnHeader column = new System.Windows.Forms.ColumnHeader();
            // The column is 8 pixels narrower than the list's client area. A 300-pixel client area
            // gives a 292-pixel column.
            column.Width = lsvClients.ClientSize.Width - 8;                  
            lsvClients.Columns.Add(column);
            foreach (LexContactInfo info in clientList)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(info.name);
                // The client's id is carried on the item and read back by the menu handlers and
                // the Enter key.
                item.Tag = info.id;
                lsvClients.Items.Add(item);
            }
        }

        /// <summary>
        /// Manage the keys pressed
        /// </summary>
        private void frmClientList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPreview routes keys here first. Enter (13) on a non-empty list with a focused
            // client stores its id and hides the form. Esc (27) exits the application.
            if (lsvClients.Focused && (e.KeyChar == 13) &&
                lsvClients.Items.Count > 0 && lsvClients.FocusedItem != null)
            {
                // Stores the focused client's id in LexClient before the form is hidden.
                lexClient.setSelectedClientId(
                    (long) lsvClients.FocusedItem.Tag);
                Hide();
            }
            else if (e.KeyChar == 27)
            {
                frmSplashScreen.exitApplication(false);
            }
        }

        /// <summary>
        /// Manage up/down key to switch between
        /// search textbox and list box
        /// </summary>
        private void frmClientList_KeyDown(object sender,
            System.Windows.Forms.KeyEventArgs e)
        {
            // Up leaves the list for the search box only when the first item is selected or the
            // list is empty. Otherwise the list moves its own selection. From the search box, Up
            // wraps around to the last item.
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                if (lsvClients.Focused)
                {
                    if (lsvClients.Items.Count > 0)
                    {
                        if (lsvClients.Items[0].Selected)
                        {
                            txtSearch.Focus();
                        }
                    }
                    else
                    {
                        txtSearch.Focus();
                    }
                }
                else if (txtSearch.Focused)
                {
                    if (lsvClients.Items.Count > 0)
                    {
                        lsvClients.Items[lsvClients.Items.Count-1].Focused = true;
                        lsvClients.Items[lsvClients.Items.Count-1].Selected = true;
                        // These items are turned back on here because txtSearch_GotFocus turned
                        // them off.
                        mniClientDetails.Enabled = true;
                        mniClientCaseList.Enabled = true;
                    }
                    else
                    {
                        txtSearch.Focus();
                    }
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                // Down mirrors Up. The last item returns focus to the search box after dropping
                // its own focus, and the search box moves to the first item.
                if (lsvClients.Focused)
                {
                    if (lsvClients.Items.Count > 0)
                    {
                        if (lsvClients.Items[lsvClients.Items.Count-1].Selected)
                        {
                            lsvClients.Items[lsvClients.Items.Count-1].Focused = false;
                            txtSearch.Focus();
                        }
                    }
                    else
                    {
                        txtSearch.Focus();
                    }
                }
                else if (txtSearch.Focused)
                {
                    if (lsvClients.Items.Count > 0)
                    {
                        lsvClients.Items[0].Focused = true;
                        lsvClients.Items[0].Selected = true;
                        mniClientDetails.Enabled = true;
                        mniClientCaseList.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the lexClient list when
        /// the form gets focus
        /// </summary>
        private void frmClientList_Activated(object sender, EventArgs e)
        {
            // Refreshing on activation shows changes made on other screens once this form regains
            // focus.
            ArrayList arrayList = lexClient.retrieveClients(txtSearch.Text);

            populateList(arrayList);
        }

        /// <summary>
        /// Updates the lexClient list when
        /// the search text changes
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke queries again with the full current text.
            ArrayList arrayList = lexClient.retrieveClients(txtSearch.Text);

            populateList(arrayList);
        }

        /// <summary>
        /// Disables the client menu items while
        /// the search box has focus
        /// </summary>
        private void txtSearch_GotFocus(object sender, EventArgs e)
        {
            // In this form's code, these items are turned back on only when an arrow key moves the
            // selection into the list in KeyDown.
            mniClientDetails.Enabled = false;
            mniClientCaseList.Enabled = false;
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

        /// <summary>
        /// The menuItem1_Click to menuItem5_Click handlers are wired to the mni items by the Click
        /// lines below. The field named menuItem1 is the "-" separator and has no handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.mmnClients = new System.Windows.Forms.MainMenu();
            this.mniActions = new System.Windows.Forms.MenuItem();
            this.mniCreateCase = new System.Windows.Forms.MenuItem();
            this.mniClientDetails = new System.Windows.Forms.MenuItem();
            this.mniClientCaseList = new System.Windows.Forms.MenuItem();
            this.mniNavigation = new System.Windows.Forms.MenuItem();
            this.mniCases = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mniExit = new System.Windows.Forms.MenuItem();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lsvClients = new System.Windows.Forms.ListView();
            this.ptbSearchImage = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // mmnClients
            // 
            this.mmnClients.MenuItems.Add(this.mniActions);
            this.mmnClients.MenuItems.Add(this.mniNavigation);
            // 
            // mniActions
            // 
            this.mniActions.MenuItems.Add(this.mniCreateCase);
            this.mniActions.MenuItems.Add(this.mniClientDetails);
            this.mniActions.MenuItems.Add(this.mniClientCaseList);
            this.mniActions.Text = "Opções";
            // 
            // mniCreateCase
            // 
            this.mniCreateCase.Text = "Criar Processo";
            this.mniCreateCase.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // mniClientDetails
            // 
            this.mniClientDetails.Text = "Detalhes do Cliente";
            this.mniClientDetails.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // mniClientCaseList
            // 
            this.mniClientCaseList.Text = "Lista de Processos do Cliente";
            this.mniClientCaseList.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // mniNavigation
            // 
            this.mniNavigation.MenuItems.Add(this.mniCases);
            this.mniNavigation.MenuItems.Add(this.menuItem1);
            this.mniNavigation.MenuItems.Add(this.mniExit);
            this.mniNavigation.Text = "Ir para";
            // 
            // mniCases
            // 
            this.mniCases.Text = "Lista Geral de Processos";
            this.mniCases.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // mniExit
            // 
            this.mniExit.Text = "Sair da Aplicação";
            this.mniExit.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(68, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(213, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.GotFocus += new System.EventHandler(this.txtSearch_GotFocus);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(3, 6);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(59, 27);
            this.lblSearch.Text = "Buscar:";
            // 
            // lsvClients
            // 
            this.lsvClients.FullRowSelect = true;
            this.lsvClients.Location = new System.Drawing.Point(3, 39);
            this.lsvClients.Name = "lsvClients";
            this.lsvClients.Size = new System.Drawing.Size(314, 141);
            this.lsvClients.TabIndex = 1;
            this.lsvClients.View = System.Windows.Forms.View.List;
            // 
            // ptbSearchImage
            // 
            this.ptbSearchImage.Location = new System.Drawing.Point(287, 3);
            this.ptbSearchImage.Name = "ptbSearchImage";
            this.ptbSearchImage.Size = new System.Drawing.Size(30, 30);
            // 
            // frmClientList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 256);
            this.Controls.Add(this.ptbSearchImage);
            this.Controls.Add(this.lsvClients);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.KeyPreview = true;
            this.Menu = this.mmnClients;
            this.Name = "frmClientList";
            this.Text = "Clientes";
            this.Load += new System.EventHandler(this.frmClientList_Load);
            this.Activated += new System.EventHandler(this.frmClientList_Activated);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmClientList_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmClientList_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
