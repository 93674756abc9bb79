/*
 * Wraps Outlook contact access: it filters contacts by name, creates a new contact and records a
 * chosen contact id in the shared application state. Matches are returned in an ArrayList as
 * LexContactInfo items holding the display name and the contact id as a long.
 */
using System;
using System.Collections;
using Quavilor.LexMobilis.Utils;
using Microsoft.WindowsMobile;
using Microsoft.WindowsMobile.PocketOutlook;

namespace LexMobilis_Qwerty
{
    class LexContactList
    {

        public ArrayList retrieveContacts(string filter) 
        {
            LexContactInfo lci = null;
            ContactCollection cc = Utils.ListContacts();
            Microsoft.WindowsMobile.PocketOutlook.Contact con = null;
            String name = null;
            ArrayList partialResult = new ArrayList();

            for (int i = 0; i < cc.Count; ++i)
            {
                con = cc[i];
                name = con.FirstName + " " + con.LastName;
                // Case-insensitive substring match on "First Last"; an empty filter matches every
                // contact.
                if (name.ToUpper().Contains(filter.ToUpper()))
                {
                    lci = new LexContactInfo();
                    lci.name = name;
                    // The numeric id comes from parsing the string form of the contact's ItemId.
                    lci.id = long.Parse(con.ItemId.ToString());
                    partialResult.Add(lci);
                }

            }

            return partialResult;

            
        }

        public long createNewContact() 
        {
            Microsoft.WindowsMobile.PocketOutlook.ItemId newId = Utils.CreateOutlookContact();
            return long.Parse(newId.ToString());
        }


        public void setSelectedContactId(long selectedContactId) {
            AppStateControl.GetInstance().CurrentContactID = selectedContactId;
        }


    }

    class LexContactInfo
    {
        public String name;
        public long id;


    }
}
