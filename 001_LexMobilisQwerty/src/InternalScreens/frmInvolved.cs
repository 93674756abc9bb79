using System;
using System.Windows.Forms;
using dradatixDataBase;
using cyreVio;
using Quavilor.LexMobilis.Utils;
using Microsoft.WindowsMobile.PocketOutlook;

namespace LexMobilis_Qwerty.InternalScreens
{
	public partial class frmInvolved : Form
	{
		private bool goUp = true;

		public frmInvolved() {
			InitializeComponent();
			// The grid has no new-row line, as on the handset.
			this.dataTb_involvedGrid.DefaultView.AllowNew = false;
		}

		/// <summary>
		/// Runs on every activation, including the return from the add/edit screen, so the grid is
		/// rebuilt from the database each time rather than patched.
		/// </summary>
		private void frmInvolved_Activated(object sender, System.EventArgs e) {
			String contactNameAux;
			
			// Contacts are read once and reused for every role row in the loop below.
			ContactCollection outlookContacts = Utils.ListContacts();
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			if (this.dataTb_involvedGrid.Rows.Count > 0) {
				this.dataTb_involvedGrid.Rows.Clear();
			}

			try {
				this.viewRoleListTableAdapter.GetRoleListFromLawsuit(lexMobilisDataSet.ViewRoleList,
					 AppStateControl.GetInstance().CurrentProcessID);
			} catch (Exception exp) {
				// Every exit after the wait cursor is set must restore it, including this early
				// return.
				System.Windows.Forms.Cursor.Current = Cursors.Default;
				Messages.showMessageBox(exp.Message, "DB Error");
				return;
			}

			if (this.lexMobilisDataSet.ViewRoleList.Rows.Count == 0) {
				// Edit and Remove read the row at CurrentRowIndex, so they stay off while the case
				// has no entries.
				this.mi_lm_Edit.Enabled = this.mi_lm_Remove.Enabled = false;
			} else {
				if (!this.mi_lm_Edit.Enabled)
					this.mi_lm_Edit.Enabled = true;
				if (!this.mi_lm_Remove.Enabled)
					this.mi_lm_Remove.Enabled = true;

				// The new-row line is kept while rows come in (see TableAdapterBase.Fill).
				this.dataTb_involvedGrid.DefaultView.AllowNew = true;
				// A copy of the rows is walked, so that a gone contact's row can leave the table
				// as it leaves the grid, and both stay row for row.
				foreach (dradatixDatabaseDataSet.ViewRoleListRow roleList in this.lexMobilisDataSet.ViewRoleList.Select()) {
					/* Searches for a contact with proper ID on Outlook and returns their name */
					contactNameAux = dradatixText.getContactNameByID(outlookContacts, (long)roleList.ItemArray[0]);
					// A null name is the only sign that the contact no longer exists; such entries
					// are dropped from the database as well as from the grid.
					if (contactNameAux == null) {
						/* The user that was related to this particular role has been deleted on outlook, so
						 * the reference to it should be erased. */
						try {
							viewRoleListTableAdapter.DeleteRoleEntryByOutlookID(
								(long)roleList.ItemArray[0], AppStateControl.GetInstance().CurrentProcessID);
						} catch (Exception exp) {
							Messages.showMessageBox(exp.Message, "DB Error");
						}
						this.lexMobilisDataSet.ViewRoleList.Rows.Remove(roleList);
						continue; /* do not add this user */
					}
					dataTb_involvedGrid.Rows.Add(new object[] { contactNameAux, roleList.ItemArray[1].ToString() });
				}
				this.dataTb_involvedGrid.DefaultView.AllowNew = false;
				// Every entry may have been dropped above.
				if (this.dataTb_involvedGrid.Rows.Count == 0)
					this.mi_lm_Edit.Enabled = this.mi_lm_Remove.Enabled = false;
			}

			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}

		private void mi_rm_ProcessList_Click(object sender, EventArgs e) {
			// Going back to the list clears the selected case, while the other screens keep it.
			AppStateControl.GetInstance().CurrentProcessID = -1;
			ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
			this.Hide();
		}

		private void mi_rm_ProcessDetails_Click(object sender, EventArgs e) {
			ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_SCREEN);
			this.Hide();
		}

		private void mi_rm_Notes_Click(object sender, EventArgs e) {
			ScreenManager.GetInstance().showScreen(ScreenManager.screenList.NOTES_LIST_SCREEN);
			this.Hide();
		}

		private void mi_rm_Files_Click(object sender, EventArgs e) {
			ScreenManager.GetInstance().showScreen(ScreenManager.screenList.FILES_SCREEN);
		}
        private void mi_rm_Photos_Click(object sender, EventArgs e)
        {
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.CAMERA_SCREEN);
        }    	

		private void mi_rm_exit_Click(object sender, EventArgs e) {
			frmSplashScreen.exitApplication(true);
		}

		private void mi_lm_Remove_Click(object sender, EventArgs e) {
			DialogResult answer = MessageBox.Show("Confirmar Exclusão?", "Confirmação",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

			if (answer != DialogResult.Yes)
				return;

			try {
				/* DataGrid row no. = array element no. */
				long outlookID;
				outlookID = (long)this.lexMobilisDataSet.ViewRoleList.Rows[this.dg_involvedList.CurrentRowIndex].ItemArray[0];
				this.viewRoleListTableAdapter.DeleteRoleEntryByOutlookID(
					outlookID, AppStateControl.GetInstance().CurrentProcessID);
			} catch (Exception exp) {
				Messages.showMessageBox(exp.Message, "DB Error");
				return;
			}

			// The grid row and its table row are removed only after the database delete
			// succeeded; on failure the entry stays visible. The last row gives the current row
			// to the row above it first, so the grid's current row is always one that is shown.
			int row = this.dg_involvedList.CurrentRowIndex;
			if (row > 0 && row == this.dataTb_involvedGrid.Rows.Count - 1)
				this.dg_involvedList.CurrentRowIndex = row - 1;
			this.lexMobilisDataSet.ViewRoleList.Rows.RemoveAt(row);
			this.dataTb_involvedGrid.Rows.RemoveAt(row);
			if (this.dataTb_involvedGrid.Rows.Count == 0) {
				this.mi_lm_Edit.Enabled = this.mi_lm_Remove.Enabled = false;
			}
		}

		private void mi_lm_Add_Click(object sender, EventArgs e) {
			frmAddEditiRoleEntry roleScreen = new frmAddEditiRoleEntry();
			/* Do not store any contact ID on the persistent state control, since
			 * this is an add action. */
			roleScreen.Show();
		}

		/// <summary>
		/// CurrentContactID must be set before the screen is created so it opens in edit mode.
		/// </summary>
		private void mi_lm_Edit_Click(object sender, EventArgs e) {
			/* Store the selected role in a global persistent state control, so the screen
			 * can know which data to load from the database (aka edit mode) */
			AppStateControl.GetInstance().CurrentContactID = 
				(long)this.lexMobilisDataSet.ViewRoleList.Rows[this.dg_involvedList.CurrentRowIndex].ItemArray[0];
			frmAddEditiRoleEntry roleScreen = new frmAddEditiRoleEntry();
			roleScreen.Show();
		}

		private bool goDown;
		/// <summary>
		/// Wraps the selection around the list. KeyUp fires after the grid has moved, so reaching
		/// the last row only arms goDown and the next Down press jumps to row 0. With 3 rows that
		/// means Down at row 2 twice. Up at row 0 wraps the same way through goUp.
		/// </summary>
		private void dg_involvedList_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.dataTb_involvedGrid.Rows.Count == 0)
				return;

			if (e.KeyCode == Keys.Down)
			{
				if (goUp)
					goUp = false;
				if (this.dg_involvedList.CurrentRowIndex == this.dataTb_involvedGrid.Rows.Count - 1)
				{
					if (goDown)
					{
						this.dg_involvedList.CurrentRowIndex = 0;
						goDown = false;
						goUp = true;
					} else
					{
						goDown = true;
					}
				}
			} else if (e.KeyCode == Keys.Up)
			{
				if (goDown)
					goDown = false;
				if (this.dg_involvedList.CurrentRowIndex == 0)
				{
					if (goUp)
					{
						this.dg_involvedList.CurrentRowIndex = this.dataTb_involvedGrid.Rows.Count - 1;
						goUp = false;
						goDown = true;
					} else
						goUp = true;
				}
			}
		}
	} /* End of class frmInvolved */
} /* End of namespace LexMobilis_Qwerty.InternalScreens */
