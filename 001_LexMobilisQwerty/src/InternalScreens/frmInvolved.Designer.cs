namespace LexMobilis_Qwerty.InternalScreens {
    partial class frmInvolved {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.mm_involvedScreen = new System.Windows.Forms.MainMenu();
            this.m_involvedLeftMenu = new System.Windows.Forms.MenuItem();
            this.mi_lm_Add = new System.Windows.Forms.MenuItem();
            this.mi_lm_Edit = new System.Windows.Forms.MenuItem();
            this.mi_lm_Remove = new System.Windows.Forms.MenuItem();
            this.m_involvedRightMenu = new System.Windows.Forms.MenuItem();
            this.mi_rm_ProcessList = new System.Windows.Forms.MenuItem();
            this.mi_rm_ProcessDetails = new System.Windows.Forms.MenuItem();
            this.mi_rm_Involved = new System.Windows.Forms.MenuItem();
            this.mi_rm_Notes = new System.Windows.Forms.MenuItem();
            this.mi_rm_Files = new System.Windows.Forms.MenuItem();
            this.mi_rm_Photos = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mi_rm_exit = new System.Windows.Forms.MenuItem();
            this.dataTb_involvedGrid = new System.Data.DataTable();
            this.dataTb_column_involvedName = new System.Data.DataColumn();
            this.dataTb_column_involvedRole = new System.Data.DataColumn();
            this.dg_involvedList = new System.Windows.Forms.DataGrid();
            this.dg_ts_involvedList = new System.Windows.Forms.DataGridTableStyle();
            this.dg_tb_columnName = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dg_tb_columnRole = new System.Windows.Forms.DataGridTextBoxColumn();
            this.viewRoleListTableAdapter = new dradatixDataBase.dradatixDatabaseDataSetTableAdapters.ViewRoleListTableAdapter();
            this.lexMobilisDataSet = new dradatixDataBase.dradatixDatabaseDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.dataTb_involvedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // mm_involvedScreen
            // 
            this.mm_involvedScreen.MenuItems.Add(this.m_involvedLeftMenu);
            this.mm_involvedScreen.MenuItems.Add(this.m_involvedRightMenu);
            // 
            // m_involvedLeftMenu
            // 
            this.m_involvedLeftMenu.MenuItems.Add(this.mi_lm_Add);
            this.m_involvedLeftMenu.MenuItems.Add(this.mi_lm_Edit);
            this.m_involvedLeftMenu.MenuItems.Add(this.mi_lm_Remove);
            this.m_involvedLeftMenu.Text = "Opções";
            // 
            // mi_lm_Add
            // 
            this.mi_lm_Add.Text = "Adicionar";
            this.mi_lm_Add.Click += new System.EventHandler(this.mi_lm_Add_Click);
            // 
            // mi_lm_Edit
            // 
            this.mi_lm_Edit.Text = "Editar";
            this.mi_lm_Edit.Click += new System.EventHandler(this.mi_lm_Edit_Click);
            // 
            // mi_lm_Remove
            // 
            this.mi_lm_Remove.Text = "Excluir";
            this.mi_lm_Remove.Click += new System.EventHandler(this.mi_lm_Remove_Click);
            // 
            // m_involvedRightMenu
            // 
            this.m_involvedRightMenu.MenuItems.Add(this.mi_rm_ProcessList);
            this.m_involvedRightMenu.MenuItems.Add(this.mi_rm_ProcessDetails);
            this.m_involvedRightMenu.MenuItems.Add(this.mi_rm_Involved);
            this.m_involvedRightMenu.MenuItems.Add(this.mi_rm_Notes);
            this.m_involvedRightMenu.MenuItems.Add(this.mi_rm_Files);
            this.m_involvedRightMenu.MenuItems.Add(this.mi_rm_Photos);
            this.m_involvedRightMenu.MenuItems.Add(this.menuItem1);
            this.m_involvedRightMenu.MenuItems.Add(this.mi_rm_exit);
            this.m_involvedRightMenu.Text = "Ir Para";
            // 
            // mi_rm_ProcessList
            // 
            this.mi_rm_ProcessList.Text = "Lista de Processos";
            this.mi_rm_ProcessList.Click += new System.EventHandler(this.mi_rm_ProcessList_Click);
            // 
            // mi_rm_ProcessDetails
            // 
            this.mi_rm_ProcessDetails.Text = "Detalhes";
            this.mi_rm_ProcessDetails.Click += new System.EventHandler(this.mi_rm_ProcessDetails_Click);
            // 
            // mi_rm_Involved
            // 
            this.mi_rm_Involved.Enabled = false;
            this.mi_rm_Involved.Text = "Envolvidos";
            // 
            // mi_rm_Notes
            // 
            this.mi_rm_Notes.Text = "Notas";
            this.mi_rm_Notes.Click += new System.EventHandler(this.mi_rm_Notes_Click);
            // 
            // mi_rm_Files
            // 
            this.mi_rm_Files.Text = "Arquivos";
            this.mi_rm_Files.Click += new System.EventHandler(this.mi_rm_Files_Click);
            // 
            // mi_rm_Photos
            // 
            this.mi_rm_Photos.Text = "Câmera";
            this.mi_rm_Photos.Click += new System.EventHandler(this.mi_rm_Photos_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // mi_rm_exit
            // 
            this.mi_rm_exit.Text = "Sair da Aplicação";
            this.mi_rm_exit.Click += new System.EventHandler(this.mi_rm_exit_Click);
            // 
            // dataTb_involvedGrid
            // 
            this.dataTb_involvedGrid.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataTb_column_involvedName,
            this.dataTb_column_involvedRole});
            this.dataTb_involvedGrid.DisplayExpression = "";
            this.dataTb_involvedGrid.Prefix = "";
            this.dataTb_involvedGrid.TableName = "dataTb_involvedGrid";
            // 
            // dataTb_column_involvedName
            // 
            this.dataTb_column_involvedName.ColumnMapping = System.Data.MappingType.Element;
            this.dataTb_column_involvedName.ColumnName = "Nome";
            this.dataTb_column_involvedName.DataType = typeof(string);
            this.dataTb_column_involvedName.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
            this.dataTb_column_involvedName.Expression = "";
            this.dataTb_column_involvedName.Prefix = "";
            // 
            // dataTb_column_involvedRole
            // 
            this.dataTb_column_involvedRole.ColumnMapping = System.Data.MappingType.Element;
            this.dataTb_column_involvedRole.ColumnName = "Papel";
            this.dataTb_column_involvedRole.DataType = typeof(string);
            this.dataTb_column_involvedRole.DateTimeMode = System.Data.DataSetDateTime.UnspecifiedLocal;
            this.dataTb_column_involvedRole.Expression = "";
            this.dataTb_column_involvedRole.Prefix = "";
            // 
            // dg_involvedList
            // 
            this.dg_involvedList.AllowSorting = false;
            this.dg_involvedList.BackgroundColor = System.Drawing.Color.Gray;
            this.dg_involvedList.DataSource = this.dataTb_involvedGrid;
            this.dg_involvedList.Location = new System.Drawing.Point(0, 0);
            this.dg_involvedList.Name = "dg_involvedList";
            this.dg_involvedList.Size = new System.Drawing.Size(320, 186);
            this.dg_involvedList.TabIndex = 0;
            this.dg_involvedList.TableStyles.Add(this.dg_ts_involvedList);
            this.dg_involvedList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_involvedList_KeyUp);
            // 
            // dg_ts_involvedList
            // 
            this.dg_ts_involvedList.GridColumnStyles.Add(this.dg_tb_columnName);
            this.dg_ts_involvedList.GridColumnStyles.Add(this.dg_tb_columnRole);
            this.dg_ts_involvedList.MappingName = "dataTb_involvedGrid";
            this.dg_ts_involvedList.ReadOnly = true;
            // 
            // dg_tb_columnName
            // 
            this.dg_tb_columnName.Format = "";
            this.dg_tb_columnName.FormatInfo = null;
            this.dg_tb_columnName.HeaderText = "Nome";
            this.dg_tb_columnName.MappingName = "Nome";
            this.dg_tb_columnName.Width = 165;
            // 
            // dg_tb_columnRole
            // 
            this.dg_tb_columnRole.Format = "";
            this.dg_tb_columnRole.FormatInfo = null;
            this.dg_tb_columnRole.HeaderText = "Papel";
            this.dg_tb_columnRole.MappingName = "Papel";
            this.dg_tb_columnRole.Width = 120;
            // 
            // viewRoleListTableAdapter
            // 
            this.viewRoleListTableAdapter.ClearBeforeFill = true;
            // 
            // lexMobilisDataSet
            // 
            this.lexMobilisDataSet.DataSetName = "dradatixDatabaseDataSet";
            this.lexMobilisDataSet.Prefix = "";
            this.lexMobilisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmInvolved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(320, 186);
            this.Controls.Add(this.dg_involvedList);
            this.KeyPreview = true;
            this.Menu = this.mm_involvedScreen;
            this.Name = "frmInvolved";
            this.Text = "Envolvidos";
            this.Activated += new System.EventHandler(this.frmInvolved_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dataTb_involvedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mm_involvedScreen;
        private System.Windows.Forms.MenuItem m_involvedLeftMenu;
        private System.Windows.Forms.MenuItem m_involvedRightMenu;
        private System.Windows.Forms.MenuItem mi_lm_Add;
        private System.Windows.Forms.MenuItem mi_lm_Remove;
        private System.Windows.Forms.MenuItem mi_lm_Edit;
        private System.Windows.Forms.MenuItem mi_rm_ProcessDetails;
        private System.Windows.Forms.MenuItem mi_rm_Files;
        private System.Windows.Forms.MenuItem mi_rm_Photos;
        private System.Windows.Forms.MenuItem mi_rm_Notes;
        private System.Windows.Forms.DataGrid dg_involvedList;
        private System.Data.DataTable dataTb_involvedGrid;
        private System.Data.DataColumn dataTb_column_involvedName;
        private System.Data.DataColumn dataTb_column_involvedRole;
        private System.Windows.Forms.DataGridTableStyle dg_ts_involvedList;
        private System.Windows.Forms.DataGridTextBoxColumn dg_tb_columnName;
        private System.Windows.Forms.DataGridTextBoxColumn dg_tb_columnRole;
        private dradatixDataBase.dradatixDatabaseDataSetTableAdapters.ViewRoleListTableAdapter viewRoleListTableAdapter;
        private dradatixDataBase.dradatixDatabaseDataSet lexMobilisDataSet;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mi_rm_exit;
        private System.Windows.Forms.MenuItem mi_rm_ProcessList;
        private System.Windows.Forms.MenuItem mi_rm_Involved;
    }
}
