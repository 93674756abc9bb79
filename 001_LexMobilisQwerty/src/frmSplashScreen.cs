/*
 * A splash form paints an embedded image and, three seconds after it appears, draws a progress bar
 * while a one-shot background timer steps through fixed percentages. When the bar is full, it
 * opens the first screen chosen by the startup argument. A second UI timer copies the database
 * file every ten minutes. The static exit methods also copy that file before ending the
 * application.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace LexMobilis_Qwerty
{
    public class frmSplashScreen : Form
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private Timer timer_SplashScreen;
        private Timer saveDBTimer;
        /// <summary>
        /// The argument is kept in a static field, and ShowScreen later switches on it to choose
        /// the first screen.
        /// </summary>
        public frmSplashScreen(string arg)
        {
            InitializeComponent();
            argument = arg;
        }        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            mainMenu1 = new MainMenu();
            timer_SplashScreen = new System.Windows.Forms.Timer();
            saveDBTimer = new System.Windows.Forms.Timer();
            SuspendLayout();
            //
            // timer_SplashScreen
            //
            timer_SplashScreen.Enabled = true;
            this.timer_SplashScreen.Interval = 3000;
            this.timer_SplashScreen.Tick += new System.EventHandler(this.timer_SplashScreen_Tick);
            // 
            // saveDBTimer
            // 
            this.saveDBTimer.Enabled = true;
            this.saveDBTimer.Interval = 600000;
            this.saveDBTimer.Tick += new System.EventHandler(this.saveDBTimer_Tick);
            AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(320, 213);
            Name = "frmSplashScreen";
            Text = "Lex Mobilis";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSplashScreen_Paint);
            this.Activated += new System.EventHandler(this.frmSplashScreen_Activated);
            this.ResumeLayout(false);

        }        

        // Interface Management Methods

        public static void exitApplication(Boolean showMessage)
        {
            // A "No" answer returns before the backup, so the database is copied only when the
            // application really exits.
            if (showMessage)
            {
	            DialogResult answer = MessageBox.Show("Deseja Sair da Aplicação?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
	
	            if(answer == DialogResult.No)
	            {
	                return;
	            }
            }
            BackupDB.copySdfDbFile();
			Application.Exit();
        }

        public static void exitApplication()
        {
            BackupDB.copySdfDbFile();
            Application.Exit();
        }
       
        #region Embebed Images
        void frmSplashScreen_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The resource bitmap is copied, drawn at the origin and disposed on every repaint,
            // and ScreenManager.GetInstance is also called on each repaint.
            Bitmap paramsImage = new Bitmap(Properties.Resources.Lex_Mobilis);
            g.DrawImage(paramsImage, 0, 0);
            paramsImage.Dispose();
            ScreenManager.GetInstance();
        }
        #endregion

        #region Show Loading Progress Methods
        private void timer_SplashScreen_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so it does not tick again while the loading sequence
            // runs.
            timer_SplashScreen.Enabled = false;
            UpdateProgress(0);
            ShowLoadingProgress();
        }
        
        System.Threading.Timer timer = null;
        private void ShowLoadingProgress()
        {
            // A due time of 0 and a period of -1 fire the callback once, right away, on a
            // thread-pool thread, so the sleeps in Progress never block the UI thread.
            timer = new System.Threading.Timer(new System.Threading.TimerCallback(Progress), null, 0, -1);
        }

        private void Progress(object status)
        {
            Progress();
        }

        /// <summary>
        /// Each Invoke marshals the call to the form's thread and waits for it to finish; the
        /// sleeps add up to 1500 ms.
        /// </summary>
        private void Progress()
        {
            Action<int> updateProgress = UpdateProgress;
            Invoke(updateProgress, 5);
            System.Threading.Thread.Sleep(100);
            Invoke(updateProgress, 15);
            System.Threading.Thread.Sleep(200);
            Invoke(updateProgress, 60);
            System.Threading.Thread.Sleep(800);
            Invoke(updateProgress, 80);
            System.Threading.Thread.Sleep(300);
            Invoke(updateProgress, 100);
            Action<int> showScreen = ShowScreen;
            Invoke(showScreen, 1);
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// The bar is placed by the whole form size. For example, with w=320 and h=213 it is drawn
        /// at x=96, y=181 with width 208, and 60% fills 208*60/100=124 pixels in integer math.
        /// </summary>
        private void UpdateProgress(int percentage)
        {
            Graphics g = CreateGraphics();
            int w, h, x, y, n;

            w = Size.Width;
            h = Size.Height;

            x = (int)(0.30 * w);
            y = (int)(0.85 * h);

            n = (int)(0.65 * w);

            g.DrawRectangle(Pens.White, x, y,  n, 16);
            g.FillRectangle(Brushes.White, x, y, n * percentage / 100, 16);
            g.Dispose();
        }
        #endregion

        #region Show Start Screen
        private static string argument;
        private void ShowScreen(int status)
        {
            ShowScreen();
        }

        private void ShowScreen()
        {
            try
            {
                // A null argument or any value other than "client" or "lawsuit" falls to the
                // default process screen.
                switch (argument)
                {
                    case "client":
                        ScreenManager.GetInstance().showScreen(ScreenManager.screenList.CLIENT_LIST_SCREEN);
                        break;
                    case "lawsuit":
                        ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_LIST_SCREEN);
                        break;
                    default:
                        ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_SCREEN);
                        break;
                }
            }
            catch (Exception exc)
            {
                // After showing the error, the process screen is tried as a fallback.
                Messages.showMessageBox(exc.Message, "");
                ScreenManager.GetInstance().showScreen(ScreenManager.screenList.PROCESS_SCREEN);
            }
        }

        #endregion

        private void frmSplashScreen_Activated(object sender, EventArgs e)
        {
            // Each activation re-enables the splash timer, which the tick handler turns off again.
            timer_SplashScreen.Enabled = true;
        }

        private void saveDBTimer_Tick(object sender, EventArgs e)
        {
            // This runs every 600000 ms (ten minutes) for as long as the form exists.
            BackupDB.copySdfDbFile();
        }
    }
}
