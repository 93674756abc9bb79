// Stand-in for the handset's Pocket Outlook (Microsoft.WindowsMobile.PocketOutlook): the contact
// and calendar store of a Windows Mobile handset, which this machine does not have. Only the
// members that LexMobilis Qwerty calls are here. Contacts and appointments are kept in one XML
// file, PocketOutlook.xml in the user's application data folder (~/.config on Mono), so they
// outlast the program as the handset's store does; ShowDialog shows plain dialogs in place of the
// handset's contact card and appointment view.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public enum Sensitivity { Normal = 0, Personal = 1, Private = 2, Confidential = 3 }

    /// <summary>
    /// Unlike the Pocket Outlook enum, this one has no MonthByNumber or YearByNumber value.
    /// </summary>
    public enum RecurrenceType { NoRecurrence = -1, Daily = 0, Weekly = 1, Monthly = 2, Yearly = 5 }

    public enum BusyStatus { Free = 0, Tentative = 1, Busy = 2, OutOfOffice = 3 }

    public enum Month { January = 1, February, March, April, May, June, July, August, September, October, November, December }

    [Flags]
    public enum DaysOfWeek { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64 }

    public class ItemId
    {
        internal readonly int Value;

        public ItemId(int id) { Value = id; }

        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>The store file: every read loads it, every change saves it.</summary>
    internal static class Store
    {
        internal static string FilePath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PocketOutlook.xml"); }
        }

        internal static XDocument Load()
        {
            return File.Exists(FilePath) ? XDocument.Load(FilePath) : new XDocument(new XElement("PocketOutlook"));
        }

        internal static List<XElement> Items(string kind)
        {
            return Load().Root.Elements(kind).ToList();
        }

        internal static XElement Find(string kind, ItemId id)
        {
            return Items(kind).FirstOrDefault(e => (int)e.Attribute("ItemId") == id.Value);
        }

        internal static int NextId(string kind)
        {
            return Items(kind).Select(e => (int)e.Attribute("ItemId")).DefaultIfEmpty(0).Max() + 1;
        }

        internal static void Save(string kind, int id, XElement fields)
        {
            XDocument doc = Load();
            doc.Root.Elements(kind).Where(e => (int)e.Attribute("ItemId") == id).Remove();
            fields.Name = kind;
            fields.SetAttributeValue("ItemId", id);
            doc.Root.Add(fields);
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(FilePath, new System.Xml.XmlWriterSettings { Indent = true, NewLineHandling = System.Xml.NewLineHandling.Entitize }))
            {
                doc.Save(writer);
            }
        }

        internal static string Text(XElement e, string name)
        {
            XElement field = e.Element(name);
            return field == null ? null : field.Value;
        }
    }

    public class OutlookSession
    {
        public ContactFolder Contacts { get { return new ContactFolder(); } }

        public AppointmentFolder Appointments { get { return new AppointmentFolder(); } }
    }

    public class ContactFolder
    {
        public ContactCollection Items { get { return new ContactCollection(); } }
    }

    public class AppointmentFolder
    {
        public AppointmentCollection Items { get { return new AppointmentCollection(); } }
    }

    public class ContactCollection
    {
        public int Count { get { return Store.Items("Contact").Count; } }

        public Contact this[int index] { get { return new Contact(Store.Items("Contact")[index]); } }

        public bool AllowNew { get { return true; } }

        public bool AllowEdit { get { return true; } }

        /// <summary>A new contact with the next free id; it is stored by Update or an OK in ShowDialog.</summary>
        public Contact AddNew()
        {
            Contact contact = new Contact();
            contact.itemId = new ItemId(Store.NextId("Contact"));
            return contact;
        }
    }

    public class Contact
    {
        internal ItemId itemId;

        public Contact() { }

        public Contact(ItemId id)
        {
            XElement e = Store.Find("Contact", id);
            if (e == null)
                throw new ArgumentException("No contact has the id " + id);
            Read(e);
        }

        internal Contact(XElement e) { Read(e); }

        private void Read(XElement e)
        {
            itemId = new ItemId((int)e.Attribute("ItemId"));
            FirstName = Store.Text(e, "FirstName");
            LastName = Store.Text(e, "LastName");
        }

        /// <summary>
        /// Only the first and last name are kept here. The Pocket Outlook Contact also has phone,
        /// e-mail and address properties, which this stub lacks.
        /// </summary>
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public ItemId ItemId { get { return itemId; } }

        public void Update()
        {
            if (itemId == null)
                itemId = new ItemId(Store.NextId("Contact"));
            Store.Save("Contact", itemId.Value, new XElement("Contact",
                new XElement("FirstName", FirstName ?? ""), new XElement("LastName", LastName ?? "")));
        }

        /// <summary>The contact card: first and last name, stored when OK is pressed.</summary>
        public DialogResult ShowDialog()
        {
            using (Form card = new Form())
            {
                TextBox first = new TextBox { Name = "FirstName", Text = FirstName, Bounds = new System.Drawing.Rectangle(90, 10, 180, 24) };
                TextBox last = new TextBox { Name = "LastName", Text = LastName, Bounds = new System.Drawing.Rectangle(90, 40, 180, 24) };
                Button ok = new Button { Name = "OK", Text = "OK", DialogResult = DialogResult.OK, Bounds = new System.Drawing.Rectangle(90, 75, 85, 26) };
                Button cancel = new Button { Name = "Cancel", Text = "Cancelar", DialogResult = DialogResult.Cancel, Bounds = new System.Drawing.Rectangle(185, 75, 85, 26) };
                card.Text = "Contato";
                card.ClientSize = new System.Drawing.Size(280, 110);
                card.Controls.AddRange(new Control[] {
                    new Label { Text = "Nome:", Bounds = new System.Drawing.Rectangle(10, 13, 75, 20) }, first,
                    new Label { Text = "Sobrenome:", Bounds = new System.Drawing.Rectangle(10, 43, 75, 20) }, last, ok, cancel });
                card.AcceptButton = ok;
                card.CancelButton = cancel;
                DialogResult result = card.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FirstName = first.Text;
                    LastName = last.Text;
                    Update();
                }
                return result;
            }
        }
    }

    public class AppointmentCollection
    {
        public bool AllowNew { get { return true; } }

        public bool AllowEdit { get { return true; } }

        public void Add(Appointment appointment)
        {
            appointment.itemId = null;
            appointment.Update();
        }

        /// <summary>A new appointment with the next free id; it is stored by Update.</summary>
        public Appointment AddNew()
        {
            Appointment appointment = new Appointment();
            appointment.itemId = new ItemId(Store.NextId("Appointment"));
            return appointment;
        }
    }

    public class RecurrencePattern
    {
        public RecurrenceType RecurrenceType { get; set; } = RecurrenceType.NoRecurrence;

        public DaysOfWeek DaysOfWeekMask { get; set; }

        public int DayOfMonth { get; set; }

        public Month MonthOfYear { get; set; }
    }

    public class Appointment
    {
        internal ItemId itemId;

        public Appointment()
        {
            Start = DateTime.Now;
            End = Start.AddHours(1);
            RecurrencePattern = new RecurrencePattern();
        }

        public Appointment(ItemId id) : this()
        {
            XElement e = Store.Find("Appointment", id);
            if (e == null)
                throw new ArgumentException("No appointment has the id " + id);
            itemId = id;
            Subject = Store.Text(e, "Subject");
            Body = Store.Text(e, "Body");
            Location = Store.Text(e, "Location");
            Start = (DateTime)e.Element("Start");
            End = (DateTime)e.Element("End");
            AllDayEvent = (bool)e.Element("AllDayEvent");
            BusyStatus = (BusyStatus)Enum.Parse(typeof(BusyStatus), Store.Text(e, "BusyStatus"));
            Sensitivity = (Sensitivity)Enum.Parse(typeof(Sensitivity), Store.Text(e, "Sensitivity"));
            ReminderMinutesBeforeStart = (int)e.Element("ReminderMinutesBeforeStart");
            RecurrencePattern.RecurrenceType = (RecurrenceType)Enum.Parse(typeof(RecurrenceType), Store.Text(e, "RecurrenceType"));
            RecurrencePattern.DaysOfWeekMask = (DaysOfWeek)(int)e.Element("DaysOfWeekMask");
            RecurrencePattern.DayOfMonth = (int)e.Element("DayOfMonth");
            RecurrencePattern.MonthOfYear = (Month)(int)e.Element("MonthOfYear");
        }

        public string Subject { get; set; }

        public string Body { get; set; }

        public string Location { get; set; }

        private DateTime start;

        /// <summary>Moving the start keeps the appointment's length, as the handset's calendar does.</summary>
        public DateTime Start { get { return start; } set { End = value + (End - start); start = value; } }

        public DateTime End { get; set; }

        public bool AllDayEvent { get; set; }

        public BusyStatus BusyStatus { get; set; }

        public Sensitivity Sensitivity { get; set; }

        public int ReminderMinutesBeforeStart { get; set; }

        public RecurrencePattern RecurrencePattern { get; private set; }

        public ItemId ItemId { get { return itemId; } }

        public void Update()
        {
            if (itemId == null)
                itemId = new ItemId(Store.NextId("Appointment"));
            Store.Save("Appointment", itemId.Value, new XElement("Appointment",
                new XElement("Subject", Subject ?? ""), new XElement("Body", Body ?? ""),
                new XElement("Location", Location ?? ""), new XElement("Start", Start), new XElement("End", End),
                new XElement("AllDayEvent", AllDayEvent), new XElement("BusyStatus", BusyStatus),
                new XElement("Sensitivity", Sensitivity), new XElement("ReminderMinutesBeforeStart", ReminderMinutesBeforeStart),
                new XElement("RecurrenceType", RecurrencePattern.RecurrenceType),
                new XElement("DaysOfWeekMask", (int)RecurrencePattern.DaysOfWeekMask),
                new XElement("DayOfMonth", RecurrencePattern.DayOfMonth),
                new XElement("MonthOfYear", (int)RecurrencePattern.MonthOfYear)));
        }

        /// <summary>Shows the appointment plainly, read-only.</summary>
        public DialogResult ShowDialog()
        {
            using (Form view = new Form())
            {
                view.Text = "Compromisso";
                view.ClientSize = new System.Drawing.Size(300, 200);
                view.Controls.Add(new TextBox
                {
                    Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical,
                    Text = Subject + "\r\n" + Location + "\r\n" + Start + " - " + End + "\r\n\r\n" + Body
                });
                return view.ShowDialog();
            }
        }
    }
}
