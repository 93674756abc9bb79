/*
 * Tests the parties screen, the add/edit role form, the contact picker and the client list.
 * Contacts are created with Ui.NewContact. They are linked to cases by TBRoleListTableAdapter rows
 * of contact id, case id and role type id. Stored links are read back through the same adapter.
 * Screens take the current case, contact and client from AppStateControl and write their choice
 * back to it. The tests assert those values after each menu click. Names turns a ListView into its
 * item texts.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dradatixDataBase.dradatixDatabaseDataSetTableAdapters;
using LexMobilis_Qwerty;
using LexMobilis_Qwerty.InternalScreens;
using Xunit;

public class PartyTests
{
    private static string[] Names(ListView list)
    {
        return list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
    }

    [Fact]
    public void PartiesShowNameAndRoleDropTheContactsThatAreGoneAndAreRemovedAndEditedByTheirRow()
    {
        long id = Ui.NewCase("P-1", "Envolvidos");
        long joana = Ui.NewContact("Joana", "Presente");
        long bruno = Ui.NewContact("Bruno", "Seguinte");
        long carla = Ui.NewContact("Carla", "Ultima");
        TBRoleListTableAdapter roles = new TBRoleListTableAdapter();
        // Contact 99999 was never created. Once the screen has loaded this case, its link row must
        // be gone from the table, as checked below.
        roles.Insert(99999, id, 2);
        roles.Insert(joana, id, 1);
        roles.Insert(bruno, id, 2);
        roles.Insert(carla, id, 4);
        long allGone = Ui.NewCase("P-3", "Ausentes");
        // This second case links only a missing contact, so its parties screen ends up empty.
        roles.Insert(99998, allGone, 2);
        Ui.Run(() =>
        {
            // A case whose parties are all gone leaves nothing to edit or remove.
            AppStateControl.GetInstance().CurrentProcessID = allGone;
            frmInvolved involved = Ui.Show<frmInvolved>(ScreenManager.screenList.INVOLVED_SCREEN);
            DataTable grid = Ui.Field<DataTable>(involved, "dataTb_involvedGrid");
            Assert.Equal(0, grid.Rows.Count);
            Assert.False(Ui.Field<MenuItem>(involved, "mi_lm_Edit").Enabled);
            Assert.False(Ui.Field<MenuItem>(involved, "mi_lm_Remove").Enabled);

            AppStateControl.GetInstance().CurrentProcessID = id;
            // Going back to the process screen and then to its role list shows the parties screen
            // again, now for case id.
            Ui.Click(involved, "mi_rm_ProcessDetails_Click");
            Ui.Click(Ui.Active(Ui.Screen(ScreenManager.screenList.PROCESS_SCREEN)), "mniRoleList_Click");
            Ui.Active(involved);
            // Each row holds the first and last name joined by a space, then the role's name. Role
            // 1 shows as "Cliente".
            Assert.Equal(new object[] { "Joana Presente", "Cliente" }, grid.Rows[0].ItemArray);
            // There are three rows, because the link to the missing contact was dropped.
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(0, roles.ExistContactInLawsuit(99999, id));

            // Past the last row the grid stays on it: it has no new-row line.
            DataGrid list = Ui.Field<DataGrid>(involved, "dg_involvedList");
            list.CurrentRowIndex = 3;
            Ui.Click(involved, "mi_lm_Edit_Click");
            // Row index 3 is past the last row (0 to 2), so the grid stays on row 2. Carla becomes
            // the current contact.
            Assert.Equal(carla, AppStateControl.GetInstance().CurrentContactID);

            // Removing the last row leaves the new last row current; a click then moves on.
            Ui.Click(involved, "mi_lm_Remove_Click");
            Assert.Equal(0, roles.ExistContactInLawsuit(carla, id));
            // With Carla removed, rows 0 and 1 are left, and row 1 is current.
            Assert.Equal(1, list.CurrentRowIndex);

            // A click on the "Nome" header leaves the rows in the table's order.
            Ui.ClickHeader(list, 0);
            // Setting CurrentCell selects row 0, Joana, for the edit and the removal that follow.
            list.CurrentCell = new DataGridCell(0, 0);
            Assert.Equal("Joana Presente", list[0, 0]);
            Ui.Click(involved, "mi_lm_Edit_Click");
            Assert.Equal(joana, AppStateControl.GetInstance().CurrentContactID);
            Ui.Click(involved, "mi_lm_Remove_Click");
            // Only Bruno's row is left in the grid's table.
            Assert.Equal("Bruno Seguinte", grid.Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(0, roles.ExistContactInLawsuit(joana, id));

            list.CurrentRowIndex = 0;
            Ui.Click(involved, "mi_lm_Edit_Click");
            Assert.Equal(bruno, AppStateControl.GetInstance().CurrentContactID);
        }, Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.Yes));
        // Bruno was only edited, never removed, so his link is still stored.
        Assert.Equal(1, roles.ExistContactInLawsuit(bruno, id));
    }

    [Fact]
    public void AddingThenEditingAPartySavesOneRowWithTheChosenRole()
    {
        long id = Ui.NewCase("P-2", "Papel");
        long contact = Ui.NewContact("Bruno", "Lima");
        TBRoleListTableAdapter roles = new TBRoleListTableAdapter();
        Ui.Run(() =>
        {
            AppStateControl.GetInstance().CurrentProcessID = id;
            // The form is made directly, with no current contact set, so it adds a new party.
            frmAddEditiRoleEntry add = new frmAddEditiRoleEntry();
            add.Show();
            TextBox contactBox = Ui.Field<TextBox>(add, "tb_roleContact");
            // Enter in the contact box opens the contacts screen as a picker.
            Ui.Call(add, "tb_roleContact_KeyPress", contactBox, new KeyPressEventArgs('\r'));
            Form picker = Ui.Active(Ui.Screen(ScreenManager.screenList.CONTACTS_SCREEN));
            // The search is typed in lower case and still matches "Bruno Lima".
            Ui.Field<TextBox>(picker, "txtSearch").Text = "bruno lima";
            Ui.Field<ListView>(picker, "lsvContacts").Items[0].Focused = true;
            Ui.Click(picker, "menuItem3_Click");
            Ui.Active(add);
            Assert.Equal("Bruno Lima", contactBox.Text);
            ComboBox combo = Ui.Field<ComboBox>(add, "cb_roleList");
            Assert.Equal("Cliente", ((DataRowView)combo.Items[0])["rtRole"]);
            Ui.Click(add, "mi_confirm_Click");
            // The first role in the list, "Cliente", is stored as role type 1. Confirming also
            // clears the current contact to -1.
            Assert.Equal(1L, roles.GetRoleTypeIDByOutlookContact(contact, id));
            Assert.Equal(-1, AppStateControl.GetInstance().CurrentContactID);

            // A current contact set before the form is built opens it on that contact's stored
            // role, which is index 0 here.
            AppStateControl.GetInstance().CurrentContactID = contact;
            frmAddEditiRoleEntry edit = new frmAddEditiRoleEntry();
            edit.Show();
            ComboBox editCombo = Ui.Field<ComboBox>(edit, "cb_roleList");
            Assert.Equal(0, editCombo.SelectedIndex);
            // Index 3 is stored as role type 4. Index 0 was role type 1, so the index plus one
            // matches the role type id in both cases.
            editCombo.SelectedIndex = 3;
            Ui.Click(edit, "mi_confirm_Click");

            // The contact is set again before the next form, because confirming clears it.
            AppStateControl.GetInstance().CurrentContactID = contact;
            frmAddEditiRoleEntry again = new frmAddEditiRoleEntry();
            again.Show();
            Assert.Equal(3, Ui.Field<ComboBox>(again, "cb_roleList").SelectedIndex);
        });
        Assert.Equal(4L, roles.GetRoleTypeIDByOutlookContact(contact, id));
        // After the edit the contact still has one link, so the edit changed the row rather than
        // adding one.
        Assert.Equal(1, roles.ExistContactInLawsuit(contact, id));
    }

    [Fact]
    public void ContactPickerSearchesSelectsAndCreatesContacts()
    {
        long carla = Ui.NewContact("Carla", "Pereira Zeta");
        Ui.Run(() =>
        {
            frmContactList picker = Ui.Show<frmContactList>(ScreenManager.screenList.CONTACTS_SCREEN);
            // The search uses mixed case and only part of the name, and still finds the contact.
            Ui.Field<TextBox>(picker, "txtSearch").Text = "pereira ZETA";
            ListView list = Ui.Field<ListView>(picker, "lsvContacts");
            Assert.Equal(new[] { "Carla Pereira Zeta" }, Names(list));
            list.Items[0].Focused = true;
            // Choosing the focused contact sets CurrentContactID and hides the picker.
            Ui.Click(picker, "menuItem3_Click");
            Assert.Equal(carla, AppStateControl.GetInstance().CurrentContactID);
            Assert.False(picker.Visible);

            // This opens a modal contact card. The second argument to Run fills its FirstName and
            // LastName controls and closes it with OK.
            Ui.Click(picker, "menuItem4_Click");
            long created = AppStateControl.GetInstance().CurrentContactID;
            // The new contact's id must give back the name that was typed into the card.
            Assert.Equal("Davi Nunes", cyreVio.dradatixText.getContactNameByID(Quavilor.LexMobilis.Utils.Utils.ListContacts(), created));
        }, card =>
        {
            card.Controls["FirstName"].Text = "Davi";
            card.Controls["LastName"].Text = "Nunes";
            card.DialogResult = DialogResult.OK;
        });
    }

    [Fact]
    public void ClientListShowsOnlyClientsAndBringsTheirCasesForward()
    {
        long client = Ui.NewContact("Elisa", "Xavier");
        long notClient = Ui.NewContact("Fabio", "Xavier");
        long id = Ui.NewCase("K-1", "Do Cliente");
        TBRoleListTableAdapter roles = new TBRoleListTableAdapter();
        roles.Insert(client, id, 1);
        // Both contacts share the surname Xavier, but only Elisa has role 1. So the search for
        // "xavier" must list only her.
        roles.Insert(notClient, id, 2);
        Ui.Run(() =>
        {
            Form cases = Ui.Show<Form>(ScreenManager.screenList.PROCESS_LIST_SCREEN);
            Ui.Click(cases, "mniClientsList_Click");
            Form clients = Ui.Active(Ui.Screen(ScreenManager.screenList.CLIENT_LIST_SCREEN));
            ListView list = Ui.Field<ListView>(clients, "lsvClients");
            // Enter on the list before any client is focused chooses none.
            Ui.Field<TextBox>(clients, "txtSearch").Text = "zzz";
            list.Focus();
            Ui.Field<TextBox>(clients, "txtSearch").Text = "xavier";
            Assert.Equal(new[] { "Elisa Xavier" }, Names(list));
            Assert.True(list.Focused);
            // The refilled list has focus but no focused item.
            Assert.Null(list.FocusedItem);
            // Enter with no focused client leaves the client list open.
            Ui.Call(clients, "frmClientList_KeyPress", clients, new KeyPressEventArgs('\r'));
            Assert.True(clients.Visible);
            list.Items[0].Selected = true;

            Ui.Click(clients, "menuItem3_Click");
            // Choosing the selected client sets CurrentClientID. The case list then shows only
            // that client's case, under its own title.
            Assert.Equal(client, AppStateControl.GetInstance().CurrentClientID);
            Ui.Active(cases);
            Assert.Equal("Lista de Processos do Cliente", cases.Text);
            Assert.Equal(new object[] { id }, Ui.Field<dradatixDataBase.dradatixDatabaseDataSet>(cases, "lexMobilisDataSet").ViewLawSuitList.Rows.Cast<DataRow>().Select(r => r["IDLawSuit"]).ToArray());
            // The general list restores the title for all cases.
            Ui.Click(cases, "mniGeneralProcessList_Click");
            Assert.Equal("Lista Geral de Processos", cases.Text);

            clients.Activate();
            Ui.Active(clients);
            Ui.Click(clients, "menuItem1_Click");
            // This item opens the process screen with no current case (-1).
            Assert.Equal(-1, AppStateControl.GetInstance().CurrentProcessID);
            Ui.Active(Ui.Screen(ScreenManager.screenList.PROCESS_SCREEN));

            AppStateControl.GetInstance().CurrentClientID = client;
            clients.Activate();
            Ui.Active(clients);
            Ui.Click(clients, "menuItem4_Click");
            // This item clears the current client to -1 and brings the case list back.
            Assert.Equal(-1, AppStateControl.GetInstance().CurrentClientID);
            Ui.Active(cases);

            clients.Activate();
            Ui.Active(clients);
            list.Items[0].Selected = true;
            // This item opens a box captioned "Contato", which is answered Cancel.
            Ui.Click(clients, "menuItem2_Click");
        }, Ui.Answer(DialogResult.Cancel));
        Assert.Equal(new[] { "Contato" }, Ui.Answered);
    }
}
