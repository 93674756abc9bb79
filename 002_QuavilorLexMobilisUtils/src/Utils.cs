using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using Microsoft.WindowsMobile.PocketOutlook;
using Quavilor.LexMobilis.Utils.Properties;



namespace Quavilor.LexMobilis.Utils
{
    /// <summary>
    /// Collection of static methods of several utilities.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// OutlookSession object shared among all Outlook methods (private). This shared instance
        /// allows localization of methods that don't need to redifine the Session object such as
        /// lists. Normaly all _Session_ methods need the Session instance to use a service.
        /// </summary>
        private static readonly OutlookSession outlookSession = new OutlookSession();

        /// <summary>
        /// Windows Mobile exposes SystemParametersInfo from coredll.dll rather than user32.dll. The
        /// return value is ignored by both callers, so a failed query leaves the buffer empty
        /// instead of raising.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern bool SystemParametersInfo(uint uiAction, uint uiParam, System.Text.StringBuilder pvParam, uint fWinIni);

        /// <summary>
        /// SPI_GETOEMINFO yields the OEM device string that IsQuavilorModel compares against the
        /// ENABLED_HANDSETS list.
        /// </summary>
        private const uint SPI_GETOEMINFO = 0x0102;
        private const uint SPI_GETPLATFORMMANUFACTURER = 0x0106;

        //Locates the current folder of the application
        private static string GetAppPath()
        {
            // Location is the full path of this assembly, so companion programs are looked up next
            // to it. For example, a Location of \Program Files\App\Utils.dll gives \Program
            // Files\App\.
            string runningProgramFullPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            return System.IO.Path.GetDirectoryName(runningProgramFullPath) + "\\";
        }

        /// <summary>
        /// Turns on camera.
        /// </summary>
        public static void LaunchCamera(string path)
        {
            if (path == null)
                path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Process p = new Process();
            p.EnableRaisingEvents = false;
            // The camera executable is resolved relative to the application folder, not the system
            // path. When path is null, the Personal folder is passed as the only argument.
            p.StartInfo.FileName = GetAppPath() + Quavilor.LexMobilis.Utils.Properties.Resources.CAMERA_APPLICATION;
            p.StartInfo.Arguments = path;
            p.Start();
        }

        /// <summary>
        /// Launch LawSuitFiles executable.
        /// </summary>
        public static void LaunchLawSuitFiles(String root)
        {
            LaunchApp(Quavilor.LexMobilis.Utils.Properties.Resources.LAWSUITFILES_APPLICATION, root);
        }

        /// <summary>
        /// Launch LexMobilis executable (clients module).
        /// </summary>
        public static void LaunchLexMobilisClients()
        {
            LaunchApp(Quavilor.LexMobilis.Utils.Properties.Resources.LEXMOBILIS_APPLICATION,
                Quavilor.LexMobilis.Utils.Properties.Resources.LEXMOBILIS_ARGUMENT_CLIENTS);
        }

        /// <summary>
        /// Launch LexMobilis executable (suit module).
        /// </summary>
        public static void LaunchLexMobilisSuits()
        {
            LaunchApp(Quavilor.LexMobilis.Utils.Properties.Resources.LEXMOBILIS_APPLICATION,
                Quavilor.LexMobilis.Utils.Properties.Resources.LEXMOBILIS_ARGUMENT_SUITS);
        }

        /// <summary>
        /// Launch a executable.
        /// </summary>
        /// <param name="executableName">Executable name</param>
        /// <param name="arguments">Arguments</param>
        public static void LaunchApp(string executableName, string arguments)
        {
            try
            {
                // Any failure to start, whatever its cause, is reported to the user as application
                // not found, and no exception reaches the caller.
                Process.Start(GetAppPath() + executableName, arguments);
            }
            catch
            {
                MessageBox.Show(
                    string.Format(ExceptionMessages.APPLICATION_NOT_FOUND, executableName));
            }
        }
        

        private static string GetOemInfo() {
            System.Text.StringBuilder sbOemInfo = new System.Text.StringBuilder( 256 );
            // The buffer capacity (256) is passed as uiParam so the native call knows how many
            // characters it may write. If the query fails, the builder stays empty and ToString
            // returns an empty string.
            SystemParametersInfo( SPI_GETOEMINFO , 256 , sbOemInfo , 0 );
            return sbOemInfo.ToString();
        }
        private static string GetPlatformManufacturer() {
            System.Text.StringBuilder sbPlatformInfo = new System.Text.StringBuilder( 256 );
            SystemParametersInfo(SPI_GETPLATFORMMANUFACTURER, 256, sbPlatformInfo, 0);
            return sbPlatformInfo.ToString();
        }


        /// <summary>
        /// Checks if the device's model is allowed to run the application.
        /// </summary>
        /// <returns></returns>
        public static bool IsQuavilorModel()
        {
            // ENABLED_HANDSETS is a comma-separated list. Each entry is trimmed before comparing,
            // so spaces around commas are tolerated, but the match is exact and case-sensitive.
            string[] validHandsets = 
                    Quavilor.LexMobilis.Utils.Properties.Resources.ENABLED_HANDSETS.Split(new char[] { ',' });
            // The OEM string is trimmed too, so trailing padding from the device does not prevent
            // a match.
            string currentHandset = GetOemInfo().Trim();
            for (int i = 0; i < validHandsets.Length; i++)
            {
                if (currentHandset == validHandsets[i].Trim())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Checks if the device's model is allowed to run the application and if isn't 
        /// shows a error message cause the application to end.
        /// </summary>
        public static void CheckQuavilorModel()
        {
            if (!IsQuavilorModel())
            {
                MessageBox.Show (ExceptionMessages.INVALID_HANDSET, "Error", MessageBoxButtons.OK, 
                    MessageBoxIcon.Exclamation , MessageBoxDefaultButton.Button1);
                /* El proceso puede acabar aquí. La traza de la excepción, si la únicas acción del 
                 * método es este error, no aporta nada e incluso puede causar confusión */
                throw new System.ApplicationException();
            }
        }

        /// <summary>
        /// Copy database to backup directory.
        /// </summary>
        public static void BackupDatabase(string toPath, string fromPath)
        {
            // File.Copy is called with overwrite set to true, so an existing backup at toPath is
            // replaced. Note that the destination is the first parameter.
            File.Copy(fromPath, toPath, true);
        }

        /// <summary>
        /// Copy database from backup directory.
        /// </summary>
        public static void RestoreDatabase(string toPath, string fromPath)
        {
            // With overwrite set to true, restoring replaces the live database at toPath with the
            // backup copy.
            File.Copy(fromPath, toPath, true);
        }


        /// <summary>
        /// Launch default internet browser and opens Lexml site.
        /// </summary>
        public static void OpenLeXML()
        {
            // A URL passed as the file name is opened by the shell's default handler for it.
            Process.Start(Quavilor.LexMobilis.Utils.Properties.Resources.LEXML_URL, null);
        }

        /// <summary>
        /// Launch default internet browser and opens court list.
        /// </summary>
        public static void OpenCourtList()
        {
            // COURTS_URL is appended to the application folder, so it names a local page shipped
            // with the program rather than a remote address.
            string url = GetAppPath() + Quavilor.LexMobilis.Utils.Properties.Resources.COURTS_URL;
            Process.Start(url, null);
        }

        public static void OpenURL(string url)
        {
            Process.Start(url, null);
        }

        /// <summary>
        /// Show a new contact form 
        /// </summary>
        /// <returns>Id of the new contact</returns>
        public static ItemId CreateOutlookContact()
        {
            return CreateOutlookContact(null);
        }

        /// <summary>
        /// Show a new contact form with the firsname filled.
        /// </summary>
        /// <param name="firstName">First name default.</param>
        /// <returns></returns>
        public static ItemId CreateOutlookContact(string firstName)
        {
            if (outlookSession.Contacts.Items.AllowNew)
            {
                Contact contact = outlookSession.Contacts.Items.AddNew();
                // Update is called only when a first name is given. Otherwise the blank new item
                // is shown as it is.
                if (firstName != null) { contact.FirstName = firstName; contact.Update(); }
                contact.ShowDialog();
                // The returned ItemId belongs to the item as it stands after the dialog closes.
                return contact.ItemId;
            }
            else
                throw new NotSupportedException();
        }
        
        /// <summary>
        /// Resume a contact information by ID.
        /// </summary>
        /// <param name="id">Contact identifier.</param>
        public static void OpenOutlookContact(int id, bool allowEdit)
        {
            // Asking to edit where the collection allows no editing throws NotSupportedException;
            // any other call opens the contact.
            if (!allowEdit || outlookSession.Contacts.Items.AllowEdit)
                try
                {
                    Contact contact = new Contact(new ItemId(id));
                    contact.ShowDialog();
                }
                catch (ArgumentException)
                {
                    // A missing or invalid id surfaces from the Contact constructor as
                    // ArgumentException. It is rethrown as a plain Exception with a localized
                    // message, and the original exception is not kept.
                    throw new Exception(ExceptionMessages.CONTACT_NOT_FOUND);
                }
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Launch Outlook Mobile and open the Contacts folder. 
        /// </summary>
        public static void OpenOutlookContactFolder()
        {
            Process.Start(Quavilor.LexMobilis.Utils.Properties.Resources.OUTLOOK_APPLICATION, 
                Quavilor.LexMobilis.Utils.Properties.Resources.OUTLOOK_ARGUMENT_CONTACT); 
        }

        /// <summary>
        /// Obtains a list with all the conctats of Outlook.
        /// </summary>
        /// <returns>List of contact</returns>
        public static ContactCollection ListContacts() { return outlookSession.Contacts.Items; }

        /// <summary>
        /// Adds the appointment provided by the Appointment parameter to Outlook.
        /// </summary>
        /// <param name="appointment">Appointment reference data sample</param>
        /// <returns>Identifier of new appointment</returns>
        public static ItemId CreateOutlookAppointment(Appointment appointment)
        {
            if (outlookSession.Appointments.Items.AllowNew)
            {
                // The caller's appointment is added as it is and is not shown. Its ItemId is read
                // after Add.
                outlookSession.Appointments.Items.Add(appointment);
                return appointment.ItemId;
            }
            else
                throw new NotSupportedException();
        }
        /// <summary>
        /// Create and Show an Appointment with the properties subject and start defined in the parameters
        /// </summary>
        /// <param name="subject">Appointment subject</param>
        /// <param name="start">Start date</param>
        /// <returns>Identifier of new appointment</returns>
        public static ItemId CreateOutlookAppointment(string subject, DateTime start)
        {
            return CreateOutlookAppointment(subject, null, start);
        }
        /// <summary>
        /// Create and Show an Appointment with the properties subject and start defined in the parameters
        /// </summary>
        /// <param name="subject">Appointment subject</param>
        /// <param name="body">Appointment body</param>
        /// <param name="start">Start date</param>
        /// <returns>Identifier of new appointment</returns>
        public static ItemId CreateOutlookAppointment(string subject, string body, DateTime start)
        {
            if (outlookSession.Appointments.Items.AllowNew)
            {
                Appointment appointment = outlookSession.Appointments.Items.AddNew();
                bool change = false;
                if (subject != null) { appointment.Subject = subject; change = true; }
                if (body != null) { appointment.Body = body; change = true; }
                // Start is always assigned, so change is always true by this point and Update
                // always runs before the dialog is shown.
                appointment.Start = start; change = true;
                if (change) appointment.Update();
                appointment.ShowDialog();
                return appointment.ItemId;
            }
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Resume an appointment by ID
        /// </summary>
        /// <param name="id">Appointment ID</param>
        public static void OpenOutlookAppointment(int id)
        {
            // Opening an appointment requires only that the collection allows editing. There is no
            // caller flag here, unlike OpenOutlookContact.
            if (outlookSession.Appointments.Items.AllowEdit)
                try
                {
                    Appointment appointment = new Appointment(new ItemId(id));
                    appointment.ShowDialog();
                }
                catch (ArgumentException)
                {
                    // An ArgumentException from the Appointment constructor is turned into a plain
                    // Exception carrying the localized calendar message.
                    throw new Exception(ExceptionMessages.CALENDAR_NOT_FOUND);
                }
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Launch Outlook Mobile and open the calendar folder.
        /// </summary>
        public static void OpenOutlookCalendarFolder()
        {
            Process.Start(Quavilor.LexMobilis.Utils.Properties.Resources.OUTLOOK_APPLICATION,
                Quavilor.LexMobilis.Utils.Properties.Resources.OUTLOOK_ARGUMENT_CALENDAR); 
        }

        /// <summary>
        /// Obtains a list with all the appointments of Outlook.
        /// </summary>
        /// <returns>A list with all appointments</returns>
        public static AppointmentCollection ListAppointments() { return outlookSession.Appointments.Items; }
        
        /// <summary>
        /// Open RSS reader.
        /// </summary>
        public static void openRSSReader()
        {
            // The RSS reader is started with an empty argument string.
            Process.Start(Quavilor.LexMobilis.Utils.Properties.Resources.RSS_READER_APPLICATION, "");
        }
    }
}
