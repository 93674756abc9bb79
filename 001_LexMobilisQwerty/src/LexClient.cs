/*
 * Finds Pocket Outlook contacts that the local database lists under role type 1 and whose full
 * name contains a filter, and turns client actions into screen changes. retrieveClients joins the
 * Outlook contact list with the IDOutlookContact column of the role table. The navigation methods
 * first set CurrentProcessID or CurrentClientID on the AppStateControl singleton and then ask the
 * ScreenManager singleton for a screen, so that screen can read the ID.
 */
using System;
using Microsoft.WindowsMobile.PocketOutlook;
using System.Collections;
using dradatixDataBase.dradatixDatabaseDataSetTableAdapters;
using System.Data;
using Quavilor.LexMobilis.Utils;

namespace LexMobilis_Qwerty
{
    class LexClient
    {

        private TBRoleListTableAdapter roleListTableAdapter;

        public LexClient()
        {
            this.roleListTableAdapter = new TBRoleListTableAdapter();            
        }

        public bool isAllowed()
        {
            return Utils.IsQuavilorModel();
        }

        /// <summary>
        /// Matching is a case-insensitive substring test on "FirstName LastName": first "Ab" and
        /// last "Cd" give "Ab Cd", which filter "b c" matches; an empty filter matches every name,
        /// so all role-1 contacts come back.
        /// </summary>
        public ArrayList retrieveClients(string filter)
        {
            
            LexContactInfo resultElement;

            ContactCollection allContacts = Utils.ListContacts();
            DataTable dtClients = roleListTableAdapter.GetOutlookContactsByRoleType(1);
            ArrayList IDClientArray = new ArrayList(dtClients.Rows.Count);

            foreach (DataRow dRow in dtClients.Rows)
            {
                IDClientArray.Add(dRow["IDOutlookContact"]);
            }            

            ArrayList clientsFound = new ArrayList();
            Contact currentContact=null;
            int count;
            string concatenatedName=null;

            for (count = 0; count < allContacts.Count; count++)
            {
                currentContact = allContacts[count];
                concatenatedName = currentContact.FirstName + " " + currentContact.LastName;
                if (concatenatedName.ToUpper().Contains(filter.ToUpper()))
                {
                    // The ItemId is turned into a long through its string form so Contains can
                    // compare it by Equals against the boxed column values.
                    if (IDClientArray.Contains(long.Parse (currentContact.ItemId.ToString())))
                    {
                        resultElement = new LexContactInfo();
                        resultElement.name = concatenatedName;
                        resultElement.id = long.Parse(currentContact.ItemId.ToString());
                        clientsFound.Add(resultElement);
                    }
                }
            }

            clientsFound.Sort(new LexContactInfoComparer());

            return clientsFound;
        }

        public void createNewCase()
        {

            // -1 means no case is selected; ScreenManager then skips the law-suit lookup for the
            // files and camera screens.
            AppStateControl.GetInstance().CurrentProcessID = -1;
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_SCREEN);

        }

        public void showClientInfo(long clientId)
        {
            // The ID goes through a string into int.Parse, which throws OverflowException for
            // values outside the int range.
            Utils.OpenOutlookContact(int.Parse(clientId.ToString()), true);
        }

        public void showClientCaseList()
        {
            AppStateControl.GetInstance().CurrentClientID = -1;
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
        }

        public void showClientCaseList(long clientId)
        {
            AppStateControl.GetInstance().CurrentClientID = clientId;
            ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
        }

        public void setSelectedClientId(long selectedClientId)
        {            
            showClientCaseList(selectedClientId);              
        }
    }
}
