/*
 * Builds a Pocket Outlook appointment from a scrolling form and passes it to a shared utility to
 * be saved on the device. On load, the form copies the subject and notes from a law-suit details
 * form, sets the start to now and the end to one hour later, and picks a default entry in each
 * combo box. On confirm, private getters turn each picker and combo box into a Pocket Outlook
 * value, the start date supplies the recurrence details, and checkDateTime rejects a zero or
 * negative time span before the save. Ticking the all-day box disables the date, time and
 * recurrence controls, and the confirm path then leaves start, end and recurrence unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using dradatixDataBase;
using Quavilor.LexMobilis.Utils;

namespace LexMobilis_Qwerty
{
	/// <summary>
	/// Formulário de criação de novo compromisso no Outlook do dispositivo
	/// </summary>
	public class frmNewAppointment : Form
	{
		/// <summary>
		/// Construtor do frmNewAppointment
		/// </summary>
		public frmNewAppointment()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Retorna a data e a hora de inicio do compromisso
		/// </summary>
		/// <returns>Um System.DateTime contendo a data e a hora de inicio do componente</returns>
		private DateTime getStartDateTime()
		{
			// Date and time come from separate pickers. Their display texts are joined with a
			// space and parsed again by Convert.ToDateTime under the current culture, so each
			// picker's format must produce text that culture can read back.
			string time = this.dtpStartTime.Text;
			string date = this.dtpStartDate.Text;

			return Convert.ToDateTime(date + " " + time);
		}
		/// <summary>
		/// Retorna a data e a hora de termino do compromisso
		/// </summary>
		/// <returns>Um System.DateTime contendo a data e a hora de termino do componente</returns>
		private DateTime getEndDateTime()
		{
			string time = this.dtpEndTime.Text;
			string date = this.dtpEndDate.Text;

			return Convert.ToDateTime(date + " " + time);
		}
		/// <summary>
		/// Retorna a sensibilidade selecionada anteriormente no cmbSensitivity
		/// </summary>
		/// <returns>Um tipo Microsoft.WindowsMobile.PocketOutlook.Sensitivity correspondente à sensibilidade selecionada</returns>
		private Sensitivity getSelectedSensitivity()
		{
			// These strings must match the cmbSensitivity items exactly. Any other text, including
			// a null selection, falls through to Personal.
			switch ((string)this.cmbSensitivity.SelectedItem)
			{
				case "Normal":
					return Sensitivity.Normal;
				case "Pessoal":
					return Sensitivity.Personal;
				case "Particular":
					return Sensitivity.Private;
				case "Confidencial":
					return Sensitivity.Confidential;
				default:
					return Sensitivity.Personal;
			}
		}
		/// <summary>
		/// Retorna o tipo de recorrência do compromisso selicionado no cmbOccurs
		/// </summary>
		/// <returns>Um tipo Microsoft.WindowsMobile.PocketOutlook.RecurrenceType correspondente à recorrência selecionada</returns>
		private RecurrenceType getSelectedRecurrence()
		{
			// Matching uses the item text added in InitializeComponent. An unmatched or null
			// selection gives Daily, not NoRecurrence.
			switch ((string) this.cmbOccurs.SelectedItem)
			{
				case "Diariamente":
					return RecurrenceType.Daily;
				case "Semanalmente":
					return RecurrenceType.Weekly;
				case "Mensalmente":
					return RecurrenceType.Monthly;
				case "Anualmente":
					return RecurrenceType.Yearly;
				case "Uma Vez":
					return RecurrenceType.NoRecurrence;
				default:
					return RecurrenceType.Daily;
			}
		}
		/// <summary>
		/// Retorna o tempo antes do evento para exibir um lembrete correspondente ao valor selecionado no cmbReminder
		/// </summary>
		/// <returns>Um System.Integer correspondente ao tempo em <b>Minutos</b> antes do evento para exibir o lembrete</returns>
		private int getSelectedReminderTime()
		{

			// Each label maps to an intermediate index, and the switch below turns that index into
			// minutes. For example, "1 Dia" maps to 7, which returns 1440 (24 × 60), and "1
			// Semana" maps to 6, which returns 10080 (7 × 1440).
			Dictionary<string, int> reminderDictionary;
			reminderDictionary = new Dictionary<string, int>(8);
			reminderDictionary.Add("1 Minuto", 0);
			reminderDictionary.Add("5 Minutos", 1);
			reminderDictionary.Add("10 Minutos", 2);
			reminderDictionary.Add("15 Minutos", 3);
			reminderDictionary.Add("30 Minutos", 4);
			reminderDictionary.Add("1 Hora", 5);
			reminderDictionary.Add("1 Dia", 7);
			reminderDictionary.Add("1 Semana", 6);

			string selectedReminder = (string)this.cmbReminder.SelectedItem;
			int reminderIndex;
			// A null selection, or a label missing from the dictionary, returns 5 minutes.
			if (selectedReminder == null || !reminderDictionary.TryGetValue(selectedReminder, out reminderIndex))
			{
				return 5;
			}

			switch (reminderIndex)
			{
				case 0:
					return 1;
				case 1:
					return 5;
				case 2:
					return 10;
				case 3:
					return 15;
				case 4:
					return 30;
				case 5:
					return 60;
				case 6:
					return 10080;
				case 7:
					return 1440;
				// The dictionary only holds indexes 0 to 7, so any other index also returns 5.
				default:
					return 5;
			}
		}
		/// <summary>
		/// Retorna o tipo de BusyStatus correspondente ao valor selecionado no cmbStatus
		/// </summary>
		/// <returns>Um tipo Microsoft.WindowsMobile.PocketOutlook.BusyStatus correspondente ao status selecionado</returns>
		private BusyStatus getSelectedBusyStatus()
		{
			// An unmatched or null selection gives Tentative.
			switch ((string)this.cmbStatus.SelectedItem)
			{
				case "Livre":
					return BusyStatus.Free;
				case "Provisório":
					return BusyStatus.Tentative;
				case "Ocupado":
					return BusyStatus.Busy;
				case "Fora do Escritório":
					return BusyStatus.OutOfOffice;
				default:
					return BusyStatus.Tentative;
			}
		}
		/// <summary>
		///  Retorna o tipo de mês correspondente ao mês selecionado no dtpStartDate
		/// </summary>
		/// <returns>Um tipo Microsoft.WindowsMobile.PocketOutlook.Month correspondente ao mês da data selecionada em dtpStartDate</returns>
		private Month getCurrentMonthOfYear()
		{
			// DateTime.Month is always 1 to 12, so every value has a case. The result is only used
			// for yearly recurrence.
			switch (dtpStartDate.Value.Month)
			{
				case 1:
					return Month.January;
				case 2:
					return Month.February;
				case 3:
					return Month.March;
				case 4:
					return Month.April;
				case 5:
					return Month.May;
				case 6:
					return Month.June;
				case 7:
					return Month.July;
				case 8:
					return Month.August;
				case 9:
					return Month.September;
				case 10:
					return Month.October;
				case 11:
					return Month.November;
				case 12:
					return Month.December;
				default:
					return Month.January;


			}
		}
		/// <summary>
		///  Retorna o tipo de Dia Semana (DaysOfWeek) correspondente ao dia selecionado no dtpStartDate
		/// </summary>
		/// <returns>Um tipo Microsoft.WindowsMobile.PocketOutlook.DaysOfWeek correspondente ao dia da semana da data selecionada em dtpStartDate</returns>
		private DaysOfWeek getCurrentDayOfWeek()
		{
			// The result becomes the weekly recurrence mask, so a weekly appointment repeats only
			// on the weekday of the start date.
			switch (this.dtpStartDate.Value.DayOfWeek)
			{
				case DayOfWeek.Monday:
					return DaysOfWeek.Monday;
				case DayOfWeek.Tuesday:
					return DaysOfWeek.Tuesday;
				case DayOfWeek.Wednesday:
					return DaysOfWeek.Wednesday;
				case DayOfWeek.Thursday:
					return DaysOfWeek.Thursday;
				case DayOfWeek.Friday:
					return DaysOfWeek.Friday;
				case DayOfWeek.Saturday:
					return DaysOfWeek.Saturday;
				case DayOfWeek.Sunday:
					return DaysOfWeek.Sunday;




				default:
					return DaysOfWeek.Monday;


			}
		}

		/// <summary>
		/// Verifica se hora de inicio e data de termino são válidas
		/// </summary>
		/// <exception cref="System.Exception">Throws Exception if startDate is equal to endDate or if startDate is older than endDate</exception>
		private void checkDateTime()
		{
			// All-day events skip this check because the confirm path does not take their start
			// and end from the pickers.
			if (this.chkAllDayEvent.Checked) return;
			// Equal or reversed times throw. For example, a start and an end both at 10:00 on the
			// same day compare to 0 and fail. mniConfirm_Click catches the exception and shows its
			// error box.
			if (DateTime.Compare(this.getStartDateTime(),this.getEndDateTime()) >= 0)
			{
				throw new Exception();
			}
		

		}

		#region Events

		/// <summary>
		/// Método que trata o evento de carregamento do formulário
		/// </summary>
		/// <param name="sender">Objeto Sender</param>
		/// <param name="e">EventArgs</param>
		private void frmNewAppointment_Load(object sender, EventArgs e)
		{
			// A details form is created only to read the current process subject and body. It is
			// disposed once both values are copied.
			frmLawSuitDetails frm = new frmLawSuitDetails();
			this.txtSubject.Text = frm.getCurrentProcessSubject();
			
			// The start is now and the end is one hour later, so the default values pass
			// checkDateTime.
			this.dtpStartDate.Value = DateTime.Now;
			this.dtpEndDate.Value = DateTime.Now.AddHours(1);
			this.dtpStartTime.Value = DateTime.Now;
			this.dtpEndTime.Value = DateTime.Now.AddHours(1);
			// Following the Items order in InitializeComponent, these indexes select "15 Minutos",
			// "Uma Vez", "Ocupado" and "Normal".
			this.cmbReminder.SelectedIndex = 3;
			this.cmbOccurs.SelectedIndex = 0;
			this.cmbStatus.SelectedIndex = 2;
			this.cmbSensitivity.SelectedIndex = 0;
			this.txtNotes.Text = frm.getCurrentProcessBody();
			frm.Dispose();

			// Resets the cursor to the default once the fields are filled.
			Cursor.Current = Cursors.Default;

		}
		/// <summary>
		/// Método que trata o evento de cancelamento da inserção
		/// </summary>
		/// <param name="sender">Objeto Sender</param>
		/// <param name="e">EventArgs</param>
		private void mniCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Método que trata do evento de confimação da inserção do compromisso
		/// </summary>
		/// <param name="sender">Objeto Sender</param>
		/// <param name="e">EventArgs</param>
		private void mniConfirm_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Every field is set on the appointment before validation. Nothing is saved unless
			// checkDateTime passes inside the try block below.
			Appointment appointment = new Appointment();
			appointment.Subject = this.txtSubject.Text.Trim();
		
			if (!this.chkAllDayEvent.Checked)
			{
				appointment.Start = this.getStartDateTime();
				appointment.End = this.getEndDateTime();
				// RecurrenceType is set first because the switch below reads it back to decide
				// which pattern fields to fill. Daily and NoRecurrence need no further fields.
				appointment.RecurrencePattern.RecurrenceType = this.getSelectedRecurrence();
				switch (appointment.RecurrencePattern.RecurrenceType)
				{
					case RecurrenceType.Weekly:
						appointment.RecurrencePattern.DaysOfWeekMask = this.getCurrentDayOfWeek();
						break;
					case RecurrenceType.Monthly:
						// Monthly recurrence repeats on the start date's day number, for example
						// the 15th of each month.
						appointment.RecurrencePattern.DayOfMonth = dtpStartDate.Value.Day;
						break;
					case RecurrenceType.Yearly:
						appointment.RecurrencePattern.DayOfMonth = dtpStartDate.Value.Day;
						appointment.RecurrencePattern.MonthOfYear = this.getCurrentMonthOfYear();
						break;

				}

				

			}
			// Assigned after the block, so both the all-day and the timed branch get the flag,
			// location, status, reminder, sensitivity and notes.
			appointment.AllDayEvent = this.chkAllDayEvent.Checked;
			appointment.Location = this.txtLocation.Text.Trim();
			appointment.BusyStatus = this.getSelectedBusyStatus();
            // The value is in minutes, for example 1440 for "1 Dia".
            appointment.ReminderMinutesBeforeStart = this.getSelectedReminderTime();
			appointment.Sensitivity = this.getSelectedSensitivity();
			appointment.Body = this.txtNotes.Text.Trim();

			try
			{
				// Validation and the save share one catch. A bad time span and a failure while
				// creating the Outlook item both show the same error message and leave the form
				// open for correction.
				this.checkDateTime();

				Quavilor.LexMobilis.Utils.Utils.CreateOutlookAppointment(appointment);

				Cursor.Current = Cursors.Default;
				MessageBox.Show("Novo compromisso criado com sucesso !!! ", "Confirmação", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

				// The form closes only after the save and the success message.
				this.Close();
			}
			catch
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show("Erro ao criar compromisso. Verifique as informações inseridas e tente novamente!!! ", "Erro",
				MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}
		/// <summary>
		/// Método que "movimenta" o panel1 para que seja possível visualizar o campo subject no foco
		/// </summary>
		/// <param name="sender">Objeto Sender</param>
		/// <param name="e">EventArgs</param>
		private void txtSubject_GotFocus(object sender, EventArgs e)
		{
			// Y keeps its default of 0, so the panel scrolls to its origin and shows the subject
			// field at the top.
			Point appointmentPoint = new Point();
			appointmentPoint.X = 0;
			this.panel1.AutoScrollPosition = appointmentPoint;
		}
		/// <summary>
		/// Método que trata do evento de modificação do AllDayEvent em chkAllDayEvent
		/// </summary>
		/// <param name="sender">Objeto Sender</param>
		/// <param name="e">EventArgs</param>
		private void chkAllDayEvent_CheckStateChanged(object sender, EventArgs e)
		{
			// Disabling the controls does not change their values, so they are used again if the
			// box is later unticked.
			if(this.chkAllDayEvent.Checked)
			{
				this.dtpEndDate.Enabled = false;
				this.dtpEndTime.Enabled = false;
				this.dtpStartDate.Enabled = false;
				this.dtpStartTime.Enabled = false;
				this.cmbOccurs.Enabled = false;
			}else
			{
				this.dtpEndDate.Enabled = true;
				this.dtpEndTime.Enabled = true;
				this.dtpStartDate.Enabled = true;
				this.dtpStartTime.Enabled = true;
				this.cmbOccurs.Enabled = true;
			}
		}

		#endregion

		#region Disposable

		/// <summary>
		/// Método de liberação dos recursos utilizados pelo frmNewAppointment
		/// </summary>
		/// <param name="disposing">True se for em modo gerenciado, False se for em modo não gerenciado</param>
		protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on a managed dispose and only when it was
			// created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Método requerido para suporte do Designer - não modifica
		/// o conteúdo desse método com o editor de código
		/// </summary>
		private void InitializeComponent()
		{
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mniConfirm = new System.Windows.Forms.MenuItem();
            this.mniCancel = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.cmbSensitivity = new System.Windows.Forms.ComboBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblSensitivity = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.chkAllDayEvent = new System.Windows.Forms.CheckBox();
            this.cmbReminder = new System.Windows.Forms.ComboBox();
            this.cmbOccurs = new System.Windows.Forms.ComboBox();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblOccurs = new System.Windows.Forms.Label();
            this.lblReminder = new System.Windows.Forms.Label();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStarTime = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mniConfirm);
            this.mainMenu1.MenuItems.Add(this.mniCancel);
            // 
            // mniConfirm
            // 
            this.mniConfirm.Text = "Confirmar";
            this.mniConfirm.Click += new System.EventHandler(this.mniConfirm_Click);
            // 
            // mniCancel
            // 
            this.mniCancel.Text = "Cancelar";
            this.mniCancel.Click += new System.EventHandler(this.mniCancel_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dtpEndTime);
            this.panel1.Controls.Add(this.dtpEndDate);
            this.panel1.Controls.Add(this.dtpStartTime);
            this.panel1.Controls.Add(this.dtpStartDate);
            this.panel1.Controls.Add(this.cmbSensitivity);
            this.panel1.Controls.Add(this.txtNotes);
            this.panel1.Controls.Add(this.lblNotes);
            this.panel1.Controls.Add(this.lblSensitivity);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.chkAllDayEvent);
            this.panel1.Controls.Add(this.cmbReminder);
            this.panel1.Controls.Add(this.cmbOccurs);
            this.panel1.Controls.Add(this.cmbStatus);
            this.panel1.Controls.Add(this.lblOccurs);
            this.panel1.Controls.Add(this.lblReminder);
            this.panel1.Controls.Add(this.txtLocation);
            this.panel1.Controls.Add(this.lblLocation);
            this.panel1.Controls.Add(this.lblEndTime);
            this.panel1.Controls.Add(this.lblEndDate);
            this.panel1.Controls.Add(this.lblStarTime);
            this.panel1.Controls.Add(this.lblStartDate);
            this.panel1.Controls.Add(this.txtSubject);
            this.panel1.Controls.Add(this.lblSubject);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 186);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpEndTime.Location = new System.Drawing.Point(4, 250);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(299, 29);
            this.dtpEndTime.TabIndex = 27;
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(4, 194);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(299, 29);
            this.dtpEndDate.TabIndex = 26;
            // 
            // dtpStartTime
            // 
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpStartTime.Location = new System.Drawing.Point(4, 140);
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.Size = new System.Drawing.Size(299, 29);
            this.dtpStartTime.TabIndex = 25;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(4, 83);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(299, 29);
            this.dtpStartDate.TabIndex = 24;
            // 
            // cmbSensitivity
            // 
            this.cmbSensitivity.Items.Add("Normal");
            this.cmbSensitivity.Items.Add("Pessoal");
            this.cmbSensitivity.Items.Add("Particular");
            this.cmbSensitivity.Items.Add("Confidencial");
            this.cmbSensitivity.Location = new System.Drawing.Point(4, 578);
            this.cmbSensitivity.Name = "cmbSensitivity";
            this.cmbSensitivity.Size = new System.Drawing.Size(299, 30);
            this.cmbSensitivity.TabIndex = 33;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(4, 641);
            this.txtNotes.MaxLength = 5000;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(299, 30);
            this.txtNotes.TabIndex = 34;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(1, 617);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(126, 20);
            this.lblNotes.Text = "Notas";
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.Location = new System.Drawing.Point(1, 555);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(126, 20);
            this.lblSensitivity.Text = "Confidenc.:";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(1, 492);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(126, 20);
            this.lblStatus.Text = "Status";
            // 
            // chkAllDayEvent
            // 
            this.chkAllDayEvent.Location = new System.Drawing.Point(6, 281);
            this.chkAllDayEvent.Name = "chkAllDayEvent";
            this.chkAllDayEvent.Size = new System.Drawing.Size(297, 30);
            this.chkAllDayEvent.TabIndex = 28;
            this.chkAllDayEvent.Text = "Evento de dia inteiro";
            this.chkAllDayEvent.CheckStateChanged += new System.EventHandler(this.chkAllDayEvent_CheckStateChanged);
            // 
            // cmbReminder
            // 
            this.cmbReminder.Items.Add("1 Minuto");
            this.cmbReminder.Items.Add("5 Minutos");
            this.cmbReminder.Items.Add("10 Minutos");
            this.cmbReminder.Items.Add("15 Minutos");
            this.cmbReminder.Items.Add("30 Minutos");
            this.cmbReminder.Items.Add("1 Hora");
            this.cmbReminder.Items.Add("1 Dia");
            this.cmbReminder.Items.Add("1 Semana");
            this.cmbReminder.Location = new System.Drawing.Point(4, 396);
            this.cmbReminder.Name = "cmbReminder";
            this.cmbReminder.Size = new System.Drawing.Size(299, 30);
            this.cmbReminder.TabIndex = 30;
            // 
            // cmbOccurs
            // 
            this.cmbOccurs.Items.Add("Uma Vez");
            this.cmbOccurs.Items.Add("Diariamente");
            this.cmbOccurs.Items.Add("Semanalmente");
            this.cmbOccurs.Items.Add("Mensalmente");
            this.cmbOccurs.Items.Add("Anualmente");
            this.cmbOccurs.Location = new System.Drawing.Point(4, 456);
            this.cmbOccurs.Name = "cmbOccurs";
            this.cmbOccurs.Size = new System.Drawing.Size(299, 30);
            this.cmbOccurs.TabIndex = 31;
            // 
            // cmbStatus
            // 
            this.cmbStatus.Items.Add("Livre");
            this.cmbStatus.Items.Add("Provisório");
            this.cmbStatus.Items.Add("Ocupado");
            this.cmbStatus.Items.Add("Fora do Escritório");
            this.cmbStatus.Location = new System.Drawing.Point(4, 515);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(299, 30);
            this.cmbStatus.TabIndex = 32;
            // 
            // lblOccurs
            // 
            this.lblOccurs.Location = new System.Drawing.Point(1, 434);
            this.lblOccurs.Name = "lblOccurs";
            this.lblOccurs.Size = new System.Drawing.Size(126, 20);
            this.lblOccurs.Text = "Ocorre";
            // 
            // lblReminder
            // 
            this.lblReminder.Location = new System.Drawing.Point(1, 373);
            this.lblReminder.Name = "lblReminder";
            this.lblReminder.Size = new System.Drawing.Size(126, 20);
            this.lblReminder.Text = "Lembrete";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(4, 339);
            this.txtLocation.MaxLength = 255;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(299, 30);
            this.txtLocation.TabIndex = 29;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(1, 317);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(126, 20);
            this.lblLocation.Text = "Local:";
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(1, 227);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(126, 20);
            this.lblEndTime.Text = "Hora de Término:";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(1, 171);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(126, 20);
            this.lblEndDate.Text = "Data de Término:";
            // 
            // lblStarTime
            // 
            this.lblStarTime.Location = new System.Drawing.Point(1, 117);
            this.lblStarTime.Name = "lblStarTime";
            this.lblStarTime.Size = new System.Drawing.Size(126, 20);
            this.lblStarTime.Text = "Hora de Início:";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(1, 60);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(126, 20);
            this.lblStartDate.Text = "Data de Início:";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(4, 25);
            this.txtSubject.MaxLength = 1300;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(299, 30);
            this.txtSubject.TabIndex = 23;
            this.txtSubject.GotFocus += new System.EventHandler(this.txtSubject_GotFocus);
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(1, 3);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(87, 20);
            this.lblSubject.Text = "Assunto:";
            // 
            // frmNewAppointment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(320, 186);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.Name = "frmNewAppointment";
            this.Text = "Novo Compromisso";
            this.Load += new System.EventHandler(this.frmNewAppointment_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
		/// <summary>
		/// Campo para armazenar os componentes
		/// </summary>
		private IContainer components;

		private MainMenu mainMenu1;
		private MenuItem mniConfirm;
		private MenuItem mniCancel;
		private Panel panel1;
		/// <summary>
		/// Start and end are read through these pickers' Text, while dtpStartDate.Value also
		/// supplies the recurrence day, weekday and month.
		/// </summary>
		private DateTimePicker dtpEndTime;
		private DateTimePicker dtpEndDate;
		private DateTimePicker dtpStartTime;
		private DateTimePicker dtpStartDate;
		/// <summary>
		/// The item texts of the four combo boxes must match the case labels in the getters above,
		/// or those getters return their default values.
		/// </summary>
		private ComboBox cmbSensitivity;
		private TextBox txtNotes;
		private Label lblNotes;
		private Label lblSensitivity;
		private Label lblStatus;
		private CheckBox chkAllDayEvent;
		private ComboBox cmbReminder;
		private ComboBox cmbOccurs;
		private ComboBox cmbStatus;
		private Label lblOccurs;
		private Label lblReminder;
		private TextBox txtLocation;
		private Label lblLocation;
		private Label lblEndTime;
		private Label lblEndDate;
		private Label lblStarTime;
		private Label lblStartDate;
		private TextBox txtSubject;
        private Label lblSubject;
	}
}
