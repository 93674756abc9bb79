namespace LexMobilis_Qwerty
{
   partial class frmLawSuitDetails
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed 
      /// resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.panel1 = new System.Windows.Forms.Panel();
         this.txtLsLocation = new System.Windows.Forms.TextBox();
         this.tbLawSuitListBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.lexMobilisDataSet = new dradatixDataBase.dradatixDatabaseDataSet();
         this.txtLsTitle = new System.Windows.Forms.TextBox();
         this.txtLsNumber = new System.Windows.Forms.TextBox();
         this.lblLsLocation = new System.Windows.Forms.Label();
         this.lblLsSumary = new System.Windows.Forms.Label();
         this.lblLsTitle = new System.Windows.Forms.Label();
         this.lblLsNumber = new System.Windows.Forms.Label();
         this.txtLsSumary = new System.Windows.Forms.TextBox();
         this.mniNotes = new System.Windows.Forms.MenuItem();
         this.mniRoleList = new System.Windows.Forms.MenuItem();
         this.mniOptions = new System.Windows.Forms.MenuItem();
         this.mniSaveChanges = new System.Windows.Forms.MenuItem();
         this.mniDeleteCase = new System.Windows.Forms.MenuItem();
         this.menuItem3 = new System.Windows.Forms.MenuItem();
         this.mniCreateAppointment = new System.Windows.Forms.MenuItem();
         this.mniCasesList = new System.Windows.Forms.MenuItem();
         this.mainMenu1 = new System.Windows.Forms.MainMenu();
         this.mniGoto = new System.Windows.Forms.MenuItem();
         this.menuItem5 = new System.Windows.Forms.MenuItem();
         this.mniBrowseFiles = new System.Windows.Forms.MenuItem();
         this.mniCamera = new System.Windows.Forms.MenuItem();
         this.menuItem2 = new System.Windows.Forms.MenuItem();
         this.mniClose = new System.Windows.Forms.MenuItem();
         this.tbLawSuitListTableAdapter = new dradatixDataBase.dradatixDatabaseDataSetTableAdapters.TBLawSuitListTableAdapter();
         this.panel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.tbLawSuitListBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).BeginInit();
         this.SuspendLayout();
         // 
         // panel1
         // 
         this.panel1.Controls.Add(this.txtLsLocation);
         this.panel1.Controls.Add(this.txtLsTitle);
         this.panel1.Controls.Add(this.txtLsNumber);
         this.panel1.Controls.Add(this.lblLsLocation);
         this.panel1.Controls.Add(this.lblLsSumary);
         this.panel1.Controls.Add(this.lblLsTitle);
         this.panel1.Controls.Add(this.lblLsNumber);
         this.panel1.Controls.Add(this.txtLsSumary);
         this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.panel1.Location = new System.Drawing.Point(0, 0);
         this.panel1.Name = "panel1";
         this.panel1.Size = new System.Drawing.Size(240, 266);
         // 
         // txtLsLocation
         // 
         this.txtLsLocation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tbLawSuitListBindingSource, "lsLocation", true));
         this.txtLsLocation.Location = new System.Drawing.Point(86, 85);
         this.txtLsLocation.MaxLength = 255;
         this.txtLsLocation.Name = "txtLsLocation";
         this.txtLsLocation.Size = new System.Drawing.Size(233, 30);
         this.txtLsLocation.TabIndex = 18;
         this.txtLsLocation.TextChanged += new System.EventHandler(this.txtLsLocation_TextChanged);
         // 
         // tbLawSuitListBindingSource
         // 
         this.tbLawSuitListBindingSource.DataMember = "TBLawSuitList";
         this.tbLawSuitListBindingSource.DataSource = this.lexMobilisDataSet;
         // 
         // lexMobilisDataSet
         // 
         this.lexMobilisDataSet.DataSetName = "sbrDatabaseDataSet";
         this.lexMobilisDataSet.Prefix = "";
         this.lexMobilisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
          // 
          // txtLsTitle
          //
          this.txtLsTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tbLawSuitListBindingSource, "lsTitle", true));
          this.txtLsTitle.Location = new System.Drawing.Point(86, 42);
          this.txtLsTitle.MaxLength = 1024;
          this.txtLsTitle.Name = "txtLsTitle";
          this.txtLsTitle.Size = new System.Drawing.Size(233, 30);
          this.txtLsTitle.TabIndex = 17;
          this.txtLsTitle.TextChanged += new System.EventHandler(this.txtLsTitle_TextChanged);
          //
          // txtLsNumber
          //
          this.txtLsNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tbLawSuitListBindingSource, "lsNumber", true));
          this.txtLsNumber.Location = new System.Drawing.Point(86, 2);
          this.txtLsNumber.MaxLength = 255;
          this.txtLsNumber.Name = "txtLsNumber";
          this.txtLsNumber.Size = new System.Drawing.Size(233, 30);
          this.txtLsNumber.TabIndex = 16;
          this.txtLsNumber.TextChanged += new System.EventHandler(this.txtLsNumber_TextChanged);
          //
          // lblLsLocation
          //
          this.lblLsLocation.Location = new System.Drawing.Point(2, 85);
          this.lblLsLocation.Name = "lblLsLocation";
          this.lblLsLocation.Size = new System.Drawing.Size(85, 30);
         this.lblLsLocation.Text = "Localização";
         // 
         // lblLsSumary
         // 
         this.lblLsSumary.Location = new System.Drawing.Point(2, 127);
         this.lblLsSumary.Name = "lblLsSumary";
         this.lblLsSumary.Size = new System.Drawing.Size(75, 30);
         this.lblLsSumary.Text = "Ementa";
         // 
         // lblLsTitle
         // 
         this.lblLsTitle.Location = new System.Drawing.Point(2, 42);
         this.lblLsTitle.Name = "lblLsTitle";
         this.lblLsTitle.Size = new System.Drawing.Size(78, 30);
         this.lblLsTitle.Text = "Título";
         // 
         // lblLsNumber
         // 
         this.lblLsNumber.Location = new System.Drawing.Point(2, 2);
         this.lblLsNumber.Name = "lblLsNumber";
         this.lblLsNumber.Size = new System.Drawing.Size(78, 30);
         this.lblLsNumber.Text = "Número";
         // 
         // txtLsSumary
         // 
         this.txtLsSumary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tbLawSuitListBindingSource, "lsSumary", true));
         this.txtLsSumary.Location = new System.Drawing.Point(86, 127);
         this.txtLsSumary.MaxLength = 4000;
         this.txtLsSumary.Multiline = true;
         this.txtLsSumary.Name = "txtLsSumary";
         this.txtLsSumary.Size = new System.Drawing.Size(233, 57);
         this.txtLsSumary.TabIndex = 19;
         this.txtLsSumary.TextChanged += new System.EventHandler(this.txtLsSumary_TextChanged);
         // 
         // mniNotes
         // 
         this.mniNotes.Text = "Notas";
         this.mniNotes.Click += new System.EventHandler(this.mniNotes_Click);
         // 
         // mniRoleList
         // 
         this.mniRoleList.Text = "Envolvidos";
         this.mniRoleList.Click += new System.EventHandler(this.mniRoleList_Click);
         // 
         // mniOptions
         // 
         this.mniOptions.MenuItems.Add(this.mniSaveChanges);
         this.mniOptions.MenuItems.Add(this.mniDeleteCase);
         this.mniOptions.MenuItems.Add(this.menuItem3);
         this.mniOptions.MenuItems.Add(this.mniCreateAppointment);
         this.mniOptions.Text = "&Opções";
         // 
         // mniSaveChanges
         // 
         this.mniSaveChanges.Enabled = false;
         this.mniSaveChanges.Text = "Salvar Alterações";
         this.mniSaveChanges.Click += new System.EventHandler(this.mniSaveChanges_Click);
         // 
         // mniDeleteCase
         // 
         this.mniDeleteCase.Text = "Excluir";
         this.mniDeleteCase.Click += new System.EventHandler(this.mniDeleteCase_Click);
         // 
         // menuItem3
         // 
         this.menuItem3.Text = "-";
         // 
         // mniCreateAppointment
         // 
         this.mniCreateAppointment.Text = "Adicionar Compromisso";
         this.mniCreateAppointment.Click += new System.EventHandler(this.mniCreateAppointment_Click);
         // 
         // mniCasesList
         // 
         this.mniCasesList.Text = "Lista de Processos";
         this.mniCasesList.Click += new System.EventHandler(this.mniCasesList_Click);
         // 
         // mainMenu1
         // 
         this.mainMenu1.MenuItems.Add(this.mniOptions);
         this.mainMenu1.MenuItems.Add(this.mniGoto);
         // 
         // mniGoto
         // 
         this.mniGoto.MenuItems.Add(this.mniCasesList);
         this.mniGoto.MenuItems.Add(this.menuItem5);
         this.mniGoto.MenuItems.Add(this.mniRoleList);
         this.mniGoto.MenuItems.Add(this.mniNotes);
         this.mniGoto.MenuItems.Add(this.mniBrowseFiles);
         this.mniGoto.MenuItems.Add(this.mniCamera);
         this.mniGoto.MenuItems.Add(this.menuItem2);
         this.mniGoto.MenuItems.Add(this.mniClose);
         this.mniGoto.Text = "Ir Para";
         // 
         // menuItem5
         // 
         this.menuItem5.Enabled = false;
         this.menuItem5.Text = "Detalhes";
         // 
         // mniBrowseFiles
         // 
         this.mniBrowseFiles.Text = "Arquivos";
         this.mniBrowseFiles.Click += new System.EventHandler(this.mniBrowseFiles_Click);
         // 
         // mniCamera
         // 
         this.mniCamera.Text = "Câmera";
         this.mniCamera.Click += new System.EventHandler(this.mniCamera_Click);
         // 
         // menuItem2
         // 
         this.menuItem2.Text = "-";
         // 
         // mniClose
         // 
         this.mniClose.Text = "Sair da Aplicação";
         this.mniClose.Click += new System.EventHandler(this.mniClose_Click);
         // 
         // tbLawSuitListTableAdapter
         // 
         this.tbLawSuitListTableAdapter.ClearBeforeFill = true;
         // 
         // frmLawSuitDetails
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.AutoScroll = true;
         this.ClientSize = new System.Drawing.Size(240, 266);
         this.Controls.Add(this.panel1);
         this.Menu = this.mainMenu1;
         this.Name = "frmLawSuitDetails";
         this.Deactivate += new System.EventHandler(this.frmLawSuitDetails_Deactivate);
         this.Load += new System.EventHandler(this.frmLawSuitDetails_Load);
         this.Activated += new System.EventHandler(this.frmLawSuitDetails_Activated);
         this.panel1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.tbLawSuitListBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private System.Windows.Forms.Panel panel1;
      private System.Windows.Forms.TextBox txtLsLocation;
      private System.Windows.Forms.TextBox txtLsTitle;
      private System.Windows.Forms.TextBox txtLsNumber;
      private System.Windows.Forms.Label lblLsLocation;
      private System.Windows.Forms.Label lblLsSumary;
      private System.Windows.Forms.Label lblLsTitle;
      private System.Windows.Forms.Label lblLsNumber;
      private System.Windows.Forms.TextBox txtLsSumary;
      private System.Windows.Forms.MenuItem mniNotes;
      private System.Windows.Forms.MenuItem mniRoleList;
      private System.Windows.Forms.MenuItem mniOptions;
      private System.Windows.Forms.MenuItem mniSaveChanges;
      private System.Windows.Forms.MenuItem mniDeleteCase;
      private System.Windows.Forms.MenuItem menuItem3;
      private System.Windows.Forms.MenuItem mniCreateAppointment;
      private System.Windows.Forms.MenuItem mniCasesList;
      private System.Windows.Forms.MainMenu mainMenu1;
      private System.Windows.Forms.MenuItem mniGoto;
      private dradatixDataBase.dradatixDatabaseDataSetTableAdapters.TBLawSuitListTableAdapter tbLawSuitListTableAdapter;
      private dradatixDataBase.dradatixDatabaseDataSet lexMobilisDataSet;
      private System.Windows.Forms.BindingSource tbLawSuitListBindingSource;
      private System.Windows.Forms.MenuItem mniCamera;
      private System.Windows.Forms.MenuItem menuItem2;
      private System.Windows.Forms.MenuItem mniClose;
      private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem mniBrowseFiles;
   }
}
