/*
 * Keeps one form per screen for the whole run and switches between them through a single shared
 * instance. The forms are built once in a static array indexed by the enum's numeric value, so
 * each show reuses the same form, and hiding leaves it alive. The files and camera values open no
 * form: they load the current case from TBLawSuitList by the ID in AppStateControl, build a quoted
 * folder path under My Documents from that case's ID, number and title, and pass it to
 * Utils.LaunchLawSuitFiles or to a DocumentQuality.exe process beside the assembly.
 */
using System;
using System.Data;
using Microsoft.WindowsMobile.PocketOutlook;
using Quavilor.LexMobilis.Utils;
using dradatixDataBase.dradatixDatabaseDataSetTableAdapters;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using cyreVio;

namespace LexMobilis_Qwerty
{
    class ScreenManager
    {
        /// <summary>
        /// START_SCREEN is an alias for PROCESS_SCREEN, so there are nine distinct values, 0 to 8,
        /// one per array slot below.
        /// </summary>
        public enum screenList { CLIENT_LIST_SCREEN, CONTACTS_SCREEN, PROCESS_SCREEN, INVOLVED_SCREEN, NOTES_LIST_SCREEN, PROCESS_LIST_SCREEN, FILES_SCREEN, CAMERA_SCREEN, LAST_SCREEN_NULL, START_SCREEN = PROCESS_SCREEN};

        private TBLawSuitListTableAdapter tbLawSuitListTableAdapter;
        private dradatixDataBase.dradatixDatabaseDataSet lexMobilisDataSet;

        /// <summary>
        /// Slot order must follow screenList; the last three slots are null, and showScreen handles
        /// FILES_SCREEN and CAMERA_SCREEN in their own cases. This initializer runs before the
        /// instance field, since static fields initialize in textual order.
        /// </summary>
        private static readonly Form[] screenListObjs = new Form[]{new frmClientList(), new frmContactList(), new frmLawSuitDetails(), new InternalScreens.frmInvolved(), new InternalScreens.frmNoteList(),
                new frmLawSuitList(), null, null, null};

        private screenList currentScreen = screenList.LAST_SCREEN_NULL;

        private ScreenManager()
        {
            this.tbLawSuitListTableAdapter = new TBLawSuitListTableAdapter();
            // FillById empties TBLawSuitList first, so row 0 is the row for the requested ID and
            // not one left from an earlier fill.
            this.tbLawSuitListTableAdapter.ClearBeforeFill = true;
            this.lexMobilisDataSet = new dradatixDataBase.dradatixDatabaseDataSet();
            this.lexMobilisDataSet.DataSetName = "dradatixDatabaseDataSet";
            this.lexMobilisDataSet.Prefix = "";
            this.lexMobilisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        }

        private static readonly ScreenManager instance = new ScreenManager();

        public static ScreenManager GetInstance()
        {
            return instance;
        }

        public bool showScreen(screenList screenToShow)
        {
            try
            {
                switch (screenToShow)
                {
                    case screenList.FILES_SCREEN:
                        string filePath= null;

                        if (AppStateControl.GetInstance().CurrentProcessID != -1)
                        {
                            tbLawSuitListTableAdapter.FillById(lexMobilisDataSet.TBLawSuitList,AppStateControl.GetInstance().CurrentProcessID);
                            // The folder name is the case ID, number and title joined by
                            // underscores, e.g. ID 7 gives "7_<number>_<title>", passed through
                            // parseAndTruncateDirectoryName; the quotes keep spaces in the path
                            // together. With no case selected, filePath stays null.
                            filePath = "\"" + System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\" + cyreVio.dradatixText.parseAndTruncateDirectoryName(AppStateControl.GetInstance().CurrentProcessID + "_" + lexMobilisDataSet.TBLawSuitList[0].lsNumber + "_" + lexMobilisDataSet.TBLawSuitList[0].lsTitle) + "\"";
                        }

                        Utils.LaunchLawSuitFiles(filePath);

                        break;
                    case screenList.CAMERA_SCREEN:
                        string resultingProcessNumber = null;

                        Process p = new Process();
                        p.EnableRaisingEvents = false;
                        string strWorkingDirectory =
                        Path.GetDirectoryName(
                        Assembly.GetExecutingAssembly().Location);
                        p.StartInfo.FileName = strWorkingDirectory + @"\DocumentQuality\DocumentQuality.exe";

                        if (AppStateControl.GetInstance().CurrentProcessID != -1)
                        {
                            tbLawSuitListTableAdapter.FillById(lexMobilisDataSet.TBLawSuitList, AppStateControl.GetInstance().CurrentProcessID);
                            resultingProcessNumber = (AppStateControl.GetInstance().CurrentProcessID + "_" + lexMobilisDataSet.TBLawSuitList[0].lsNumber + "_" + lexMobilisDataSet.TBLawSuitList[0].lsTitle);
                            
                        }
                        p.StartInfo.Arguments = "\"" + System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + @"\" + cyreVio.dradatixText.parseAndTruncateDirectoryName (resultingProcessNumber) + "\"";
                        p.Start();
                        // WaitForExit blocks this thread until the external program ends, so the
                        // calling screen waits for it.
                        p.WaitForExit();
                        p.Close();

                        break;
                    default:
                        // The enum value is the array index: PROCESS_SCREEN, and so START_SCREEN,
                        // is 2, which selects frmLawSuitDetails.
                        screenListObjs[(int)screenToShow].Show();
                        // Show alone does not bring a screen that is already open to the front.
                        screenListObjs[(int)screenToShow].Activate();
                        this.currentScreen = screenToShow;
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from a fill, a launch or a form is shown to the user; true signals
                // failure and false success, the same as in hideScreen.
                Messages.showMessageBox(e.Message, "");
                return true;
            }
            return false;
        }

        public bool hideScreen(screenList screenToHide)
        {
            try
            {
                // The form object is kept, so the next showScreen for this value reuses it;
                // currentScreen drops back to LAST_SCREEN_NULL.
                screenListObjs[(int)screenToHide].Hide();
                this.currentScreen = screenList.LAST_SCREEN_NULL;
            }
            catch (Exception e)
            {
                Messages.showMessageBox(e.Message, "");
                return true;
            }
            return false;
        }        
    }
}
