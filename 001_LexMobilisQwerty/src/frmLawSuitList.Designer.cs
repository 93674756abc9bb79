namespace LexMobilis_Qwerty
{
    partial class frmLawSuitList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.ptbSearchImage = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.mniOptions = new System.Windows.Forms.MenuItem();
            this.mniViewCase = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mniNewCase = new System.Windows.Forms.MenuItem();
            this.mniCreateCopy = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mniDeleteCase = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.mniRestoreBackup = new System.Windows.Forms.MenuItem();
            this.mniGoto = new System.Windows.Forms.MenuItem();
            this.mniClientsList = new System.Windows.Forms.MenuItem();
            this.mniGeneralProcessList = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.mniClose = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.viewLawSuitListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtgCasesList = new System.Windows.Forms.DataGrid();
            this.lexMobilisDataSet = new dradatixDataBase.dradatixDatabaseDataSet();
            this.dtgCasesListDataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
            System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txtFocus = new System.Windows.Forms.TextBox();
            this.txtFocus2 = new System.Windows.Forms.TextBox();
            this.viewLawSuitListTableAdapter = new dradatixDataBase.dradatixDatabaseDataSetTableAdapters.ViewLawSuitListTableAdapter();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewLawSuitListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblSearch);
            this.panel1.Controls.Add(this.ptbSearchImage);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 41);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(3, 5);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(52, 30);
            this.lblSearch.Text = "Busca:";
            // 
            // ptbSearchImage
            // 
            this.ptbSearchImage.Location = new System.Drawing.Point(287, 5);
            this.ptbSearchImage.Name = "ptbSearchImage";
            this.ptbSearchImage.Size = new System.Drawing.Size(30, 30);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(60, 5);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(220, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.mniOptions);
            this.mainMenu1.MenuItems.Add(this.mniGoto);
            // 
            // mniOptions
            // 
            this.mniOptions.MenuItems.Add(this.mniViewCase);
            this.mniOptions.MenuItems.Add(this.menuItem1);
            this.mniOptions.MenuItems.Add(this.mniNewCase);
            this.mniOptions.MenuItems.Add(this.mniCreateCopy);
            this.mniOptions.MenuItems.Add(this.menuItem2);
            this.mniOptions.MenuItems.Add(this.mniDeleteCase);
            this.mniOptions.MenuItems.Add(this.menuItem4);
            this.mniOptions.MenuItems.Add(this.mniRestoreBackup);
            this.mniOptions.Text = "Opções";
            // 
            // mniViewCase
            // 
            this.mniViewCase.Enabled = false;
            this.mniViewCase.Text = "Visualizar Processo";
            this.mniViewCase.Click += new System.EventHandler(this.mniViewCase_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // mniNewCase
            // 
            this.mniNewCase.Text = "Criar Novo Processo";
            this.mniNewCase.Click += new System.EventHandler(this.mniNewCase_Click);
            // 
            // mniCreateCopy
            // 
            this.mniCreateCopy.Enabled = false;
            this.mniCreateCopy.Text = "Criar Cópia Processo";
            this.mniCreateCopy.Click += new System.EventHandler(this.mniCreateCopy_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "-";
            // 
            // mniDeleteCase
            // 
            this.mniDeleteCase.Enabled = false;
            this.mniDeleteCase.Text = "Excluir";
            this.mniDeleteCase.Click += new System.EventHandler(this.mniDeleteCase_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "-";
            // 
            // mniRestoreBackup
            // 
            this.mniRestoreBackup.Enabled = false;
            this.mniRestoreBackup.Text = "Restaurar Backup";
            this.mniRestoreBackup.Click += new System.EventHandler(this.mniRestoreBackup_Click);
            // 
            // mniGoto
            // 
            this.mniGoto.MenuItems.Add(this.mniClientsList);
            this.mniGoto.MenuItems.Add(this.mniGeneralProcessList);
            this.mniGoto.MenuItems.Add(this.menuItem3);
            this.mniGoto.MenuItems.Add(this.mniClose);
            this.mniGoto.Text = "Ir Para";
            // 
            // mniClientsList
            // 
            this.mniClientsList.Text = "Lista de Clientes";
            this.mniClientsList.Click += new System.EventHandler(this.mniClientsList_Click);
            // 
            // mniGeneralProcessList
            // 
            this.mniGeneralProcessList.Text = "Lista Geral de Processos";
            this.mniGeneralProcessList.Click += new System.EventHandler(this.mniGeneralProcessList_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // mniClose
            // 
            this.mniClose.Text = "Sair da Aplicação";
            this.mniClose.Click += new System.EventHandler(this.mniClose_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dtgCasesList);
            this.panel2.Controls.Add(this.txtFocus);
            this.panel2.Controls.Add(this.txtFocus2);
            this.panel2.Location = new System.Drawing.Point(0, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 145);
            // 
            // viewLawSuitListBindingSource
            // 
            this.viewLawSuitListBindingSource.DataMember = "ViewLawSuitList";
            this.viewLawSuitListBindingSource.DataSource = this.lexMobilisDataSet;
            // 
            // dtgCasesList
            // 
            this.dtgCasesList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(128)), ((int)(128)), ((int)(128)));
            this.dtgCasesList.DataSource = this.lexMobilisDataSet.ViewLawSuitList;
            this.dtgCasesList.AllowSorting = false;
            this.dtgCasesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgCasesList.Location = new System.Drawing.Point(0, 0);
            this.dtgCasesList.Name = "dtgCasesList";
            this.dtgCasesList.Size = new System.Drawing.Size(320, 145);
            this.dtgCasesList.TabIndex = 3;
            this.dtgCasesList.TableStyles.Add(this.dtgCasesListDataGridTableStyle);
            this.dtgCasesList.Leave += new System.EventHandler(this.dtgCasesList_LostFocus);
            this.dtgCasesList.CurrentCellChanged += new System.EventHandler(this.dtgCasesList_CurrentCellChanged);
            this.dtgCasesList.Enter += new System.EventHandler(this.dtgCasesList_GotFocus);
            // 
            // lexMobilisDataSet
            // 
            this.lexMobilisDataSet.DataSetName = "sbrDatabaseDataSet";
            this.lexMobilisDataSet.Prefix = "";
            this.lexMobilisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dtgCasesListDataGridTableStyle
            // 
            this.dtgCasesListDataGridTableStyle.GridColumnStyles.Add(dataGridTextBoxColumn2);
            this.dtgCasesListDataGridTableStyle.GridColumnStyles.Add(dataGridTextBoxColumn1);
            this.dtgCasesListDataGridTableStyle.MappingName = "ViewLawSuitList";
            this.dtgCasesListDataGridTableStyle.ReadOnly = true;
            // 
            // dataGridTextBoxColumn2
            // 
            dataGridTextBoxColumn2.Format = "";
            dataGridTextBoxColumn2.FormatInfo = null;
            dataGridTextBoxColumn2.HeaderText = "Número";
            dataGridTextBoxColumn2.MappingName = "lsNumber";
            dataGridTextBoxColumn2.NullText = "";
            dataGridTextBoxColumn2.Width = 120;
            // 
            // dataGridTextBoxColumn1
            // 
            dataGridTextBoxColumn1.Format = "";
            dataGridTextBoxColumn1.FormatInfo = null;
            dataGridTextBoxColumn1.HeaderText = "Título";
            dataGridTextBoxColumn1.MappingName = "lsTitle";
            dataGridTextBoxColumn1.NullText = "";
            dataGridTextBoxColumn1.Width = 283;
            // 
            // txtFocus
            // 
            this.txtFocus.Location = new System.Drawing.Point(287, 100);
            this.txtFocus.Name = "txtFocus";
            this.txtFocus.Size = new System.Drawing.Size(12, 30);
            this.txtFocus.TabIndex = 4;
            this.txtFocus.GotFocus += new System.EventHandler(this.txtFocus_GotFocus);
            // 
            // txtFocus2
            // 
            this.txtFocus2.Location = new System.Drawing.Point(273, 3);
            this.txtFocus2.Name = "txtFocus2";
            this.txtFocus2.Size = new System.Drawing.Size(26, 30);
            this.txtFocus2.TabIndex = 5;
            this.txtFocus2.GotFocus += new System.EventHandler(this.txtFocus2_GotFocus);
            // 
            // viewLawSuitListTableAdapter
            // 
            this.viewLawSuitListTableAdapter.ClearBeforeFill = true;
            // 
            // frmLawSuitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 256);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "frmLawSuitList";
            this.Activated += new System.EventHandler(this.frmLawSuitList_Activated);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLawSuitList_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLawSuitList_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewLawSuitListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox ptbSearchImage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mniOptions;
        private System.Windows.Forms.MenuItem mniNewCase;
        private System.Windows.Forms.MenuItem mniCreateCopy;
        private System.Windows.Forms.MenuItem mniDeleteCase;
        private System.Windows.Forms.MenuItem mniViewCase;
        private System.Windows.Forms.MenuItem mniGoto;
        private System.Windows.Forms.MenuItem mniClientsList;
        private System.Windows.Forms.MenuItem mniClose;
        private dradatixDataBase.dradatixDatabaseDataSet lexMobilisDataSet;        
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGrid dtgCasesList;        
        private System.Windows.Forms.DataGridTableStyle dtgCasesListDataGridTableStyle;        
        private System.Windows.Forms.BindingSource viewLawSuitListBindingSource;        
        private dradatixDataBase.dradatixDatabaseDataSetTableAdapters.ViewLawSuitListTableAdapter viewLawSuitListTableAdapter;
        private System.Windows.Forms.TextBox txtFocus;
        private System.Windows.Forms.TextBox txtFocus2;        
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem mniGeneralProcessList;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mniRestoreBackup;
    }
}
