/*
 * Shows the contacts that match the search box, lets the user pick one or create a new one,
 * records the chosen id through LexContactList.setSelectedContactId and then hides the form. The
 * list is rebuilt from retrieveContacts on Load, on every Activated and on every change of the
 * search text. Up and Down keys move focus between the search box and the list, wrapping at both
 * ends. The Select menu item is disabled when the search box gains focus and re-enabled when the
 * arrow keys move into the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quavilor.LexMobilis.Utils;
using System.Collections;


namespace LexMobilis_Qwerty
{
    public partial class frmContactList : Form
    {
        private LexContactList lexContactList;

        public frmContactList()
        {
            InitializeComponent();


            // One instance serves every handler, so all reads and the recorded selection go
            // through the same object each time the form is reopened.
            this.lexContactList = new LexContactList();
        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            // The new contact's id becomes the selection at once, so hiding the form hands it back
            // just like picking an existing contact.
            long newId = lexContactList.createNewContact();
            lexContactList.setSelectedContactId(newId);
            this.Hide();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void frmContactList_Load(object sender, EventArgs e)
        {
            if (ptbSearchImage.Image == null)
            {
                ptbSearchImage.Image = global::LexMobilis_Qwerty.Properties.Resources.search;
            }

            // Fills the list with contacts matching whatever text the search box holds at load
            // time.
            ArrayList contactsList = this.lexContactList.retrieveContacts(this.txtSearch.Text);
            populateList(contactsList);

        }


        private void populateList(ArrayList contactList)
        {
            // Clear removes columns as well as items, so the single header column has to be added
            // again on every rebuild.
            this.lsvContacts.Clear();
            this.lsvContacts.View = View.Details;
            this.lsvContacts.HeaderStyle = ColumnHeaderStyle.None;


            ColumnHeader columnHeader = new ColumnHeader();
            columnHeader.Width = lsvContacts.ClientSize.Width - 8;
            this.lsvContacts.Columns.Add(columnHeader);

            ListViewItem item;
            foreach (LexContactInfo info in contactList)
            {
                item = new ListViewItem(info.name);
                // Tag holds the id that the selection handlers unbox as long; any other type here
                // would make that cast throw.
                item.Tag = info.id;
                this.lsvContacts.Items.Add(item);
            }

        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // Requires a focused item, so Select does nothing until the user has moved into the
            // list.
            if (lsvContacts.FocusedItem != null && lsvContacts.Items.Count > 0)
            {
                lexContactList.setSelectedContactId((long)lsvContacts.FocusedItem.Tag);

                this.Hide();
            }


        }

        private void frmContactList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) selects only while the list itself has focus, so pressing Enter in
            // the search box does not pick a contact.
            if (lsvContacts.Focused && e.KeyChar == (char)13 && this.lsvContacts.Items.Count > 0 && lsvContacts.FocusedItem != null)
            {
                lexContactList.setSelectedContactId((long)lsvContacts.FocusedItem.Tag);

                this.Hide();
            }



        }

        private void frmContactList_KeyDown(object sender, KeyEventArgs e)
        {
            // Up from the first item, or in an empty list, returns to the search box; Up from the
            // search box wraps to the last item, e.g. with 3 items it focuses and selects index 2.
            if (e.KeyCode == Keys.Up)
            {
                if (lsvContacts.Focused)
                {
                    if (lsvContacts.Items.Count > 0)
                    {
                        if (lsvContacts.Items[0].Selected)
                        {
                            this.txtSearch.Focus();
                        }
                    }
                    else
                    {
                        this.txtSearch.Focus();
                    }
                }
                else
                {
                    if (txtSearch.Focused)
                    {
                        if (lsvContacts.Items.Count > 0)
                        {
                            this.lsvContacts.Items[this.lsvContacts.Items.Count - 1].Focused = true;
                            this.lsvContacts.Items[this.lsvContacts.Items.Count - 1].Selected = true;
                            this.mniSelect.Enabled = true;
                        }
                        else
                        {
                            this.txtSearch.Focus();
                        }
                    }
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                if (lsvContacts.Focused)
                {
                    if (lsvContacts.Items.Count > 0)
                    {
                        if (lsvContacts.Items[lsvContacts.Items.Count - 1].Selected)
                        {
                            // Dropping the focus mark means FocusedItem no longer points at this
                            // item, so Select will not act on it after focus leaves the list.
                            lsvContacts.Items[lsvContacts.Items.Count - 1].Focused = false;
                            this.txtSearch.Focus();
                            return;
                        }

                    }
                    else
                    {


                        this.txtSearch.Focus();
                        return;
                    }
                }
                else
                {
                    if (txtSearch.Focused)
                    {
                        if (lsvContacts.Items.Count > 0)
                        {
                            this.lsvContacts.Items[0].Focused = true;
                            this.lsvContacts.Items[0].Selected = true;

                            this.mniSelect.Enabled = true;
                        }
                    }
                }
            }
        }

        private void frmContactList_Activated(object sender, EventArgs e)
        {
            // Re-querying on every activation makes the list reflect the store's current contents
            // each time the form is shown again.
            ArrayList contactList = this.lexContactList.retrieveContacts(this.txtSearch.Text);
            populateList(contactList);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            //seleciona na lista o contato digitado
            ArrayList contactList = this.lexContactList.retrieveContacts(this.txtSearch.Text);
            // Each keystroke triggers a new query and a full rebuild of the list.
            populateList(contactList);
        }

        private void txtSearch_GotFocus(object sender, EventArgs e)
        {
            // Select stays disabled while typing and is enabled again only by the arrow-key moves
            // into the list.
            this.mniSelect.Enabled = false;
        }
    }
}
