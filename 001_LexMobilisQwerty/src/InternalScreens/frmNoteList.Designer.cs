namespace LexMobilis_Qwerty.InternalScreens
{
    partial class frmNoteList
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
            this.mm_NoteListScreen = new System.Windows.Forms.MainMenu();
            this.m_NotesLeftMenu = new System.Windows.Forms.MenuItem();
            this.mi_lm_New = new System.Windows.Forms.MenuItem();
            this.mi_lm_Edit = new System.Windows.Forms.MenuItem();
            this.mi_lm_Save = new System.Windows.Forms.MenuItem();
            this.mi_lm_Delete = new System.Windows.Forms.MenuItem();
            this.m_NotesRightMenu = new System.Windows.Forms.MenuItem();
            this.mi_rm_ProcessList = new System.Windows.Forms.MenuItem();
            this.mi_rm_Details = new System.Windows.Forms.MenuItem();
            this.mi_rm_Involved = new System.Windows.Forms.MenuItem();
            this.mi_rm_Notes = new System.Windows.Forms.MenuItem();
            this.mi_rm_Files = new System.Windows.Forms.MenuItem();
            this.mi_rm_Camera = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.mi_rm_Exit = new System.Windows.Forms.MenuItem();
            this.tbNoteListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lexMobilisDataSet = new dradatixDataBase.dradatixDatabaseDataSet();
            this.dg_NoteList = new System.Windows.Forms.DataGrid();
            this.dgts_Notes = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txt_Note = new System.Windows.Forms.TextBox();
            this.tbNoteListTableAdapter = new dradatixDataBase.dradatixDatabaseDataSetTableAdapters.TBNoteListTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.tbNoteListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // mm_NoteListScreen
            // 
            this.mm_NoteListScreen.MenuItems.Add(this.m_NotesLeftMenu);
            this.mm_NoteListScreen.MenuItems.Add(this.m_NotesRightMenu);
            // 
            // m_NotesLeftMenu
            // 
            this.m_NotesLeftMenu.MenuItems.Add(this.mi_lm_New);
            this.m_NotesLeftMenu.MenuItems.Add(this.mi_lm_Edit);
            this.m_NotesLeftMenu.MenuItems.Add(this.mi_lm_Save);
            this.m_NotesLeftMenu.MenuItems.Add(this.mi_lm_Delete);
            this.m_NotesLeftMenu.Text = "Opções";
            // 
            // mi_lm_New
            // 
            this.mi_lm_New.Text = "Adicionar Nota";
            this.mi_lm_New.Click += new System.EventHandler(this.mi_lm_New_Click);
            // 
            // mi_lm_Edit
            // 
            this.mi_lm_Edit.Text = "Editar";
            this.mi_lm_Edit.Click += new System.EventHandler(this.mi_lm_Edit_Click);
            // 
            // mi_lm_Save
            // 
            this.mi_lm_Save.Enabled = false;
            this.mi_lm_Save.Text = "Salvar";
            this.mi_lm_Save.Click += new System.EventHandler(this.mi_lm_Save_Click);
            // 
            // mi_lm_Delete
            // 
            this.mi_lm_Delete.Text = "Excluir";
            this.mi_lm_Delete.Click += new System.EventHandler(this.mi_lm_Delete_Click);
            // 
            // m_NotesRightMenu
            // 
            this.m_NotesRightMenu.MenuItems.Add(this.mi_rm_ProcessList);
            this.m_NotesRightMenu.MenuItems.Add(this.mi_rm_Details);
            this.m_NotesRightMenu.MenuItems.Add(this.mi_rm_Involved);
            this.m_NotesRightMenu.MenuItems.Add(this.mi_rm_Notes);
            this.m_NotesRightMenu.MenuItems.Add(this.mi_rm_Files);
            this.m_NotesRightMenu.MenuItems.Add(this.mi_rm_Camera);
            this.m_NotesRightMenu.MenuItems.Add(this.menuItem8);
            this.m_NotesRightMenu.MenuItems.Add(this.mi_rm_Exit);
            this.m_NotesRightMenu.Text = "Ir Para";
            // 
            // mi_rm_ProcessList
            // 
            this.mi_rm_ProcessList.Text = "Lista de Processos";
            this.mi_rm_ProcessList.Click += new System.EventHandler(this.mi_rm_ProcessList_Click);
            // 
            // mi_rm_Details
            // 
            this.mi_rm_Details.Text = "Detalhes";
            this.mi_rm_Details.Click += new System.EventHandler(this.mi_rm_Details_Click);
            // 
            // mi_rm_Involved
            // 
            this.mi_rm_Involved.Text = "Envolvidos";
            this.mi_rm_Involved.Click += new System.EventHandler(this.mi_rm_Involved_Click);
            // 
            // mi_rm_Notes
            // 
            this.mi_rm_Notes.Enabled = false;
            this.mi_rm_Notes.Text = "Notas";
            this.mi_rm_Notes.Click += new System.EventHandler(this.mi_rm_Notes_Click);
            // 
            // mi_rm_Files
            // 
            this.mi_rm_Files.Text = "Arquivos";
            this.mi_rm_Files.Click += new System.EventHandler(this.mi_rm_Files_Click);
            // 
            // mi_rm_Camera
            // 
            this.mi_rm_Camera.Text = "Câmera";
            this.mi_rm_Camera.Click += new System.EventHandler(this.mi_rm_Camera_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Text = "-";
            // 
            // mi_rm_Exit
            // 
            this.mi_rm_Exit.Text = "Sair da Aplicação";
            this.mi_rm_Exit.Click += new System.EventHandler(this.mi_rm_Exit_Click);
            // 
            // tbNoteListBindingSource
            // 
            this.tbNoteListBindingSource.DataMember = "TBNoteList";
            this.tbNoteListBindingSource.DataSource = this.lexMobilisDataSet;
            // 
            // lexMobilisDataSet
            // 
            this.lexMobilisDataSet.DataSetName = "sbrDatabaseDataSet";
            this.lexMobilisDataSet.Prefix = "";
            this.lexMobilisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dg_NoteList
            // 
            this.dg_NoteList.AllowSorting = false;
            this.dg_NoteList.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dg_NoteList.DataSource = this.lexMobilisDataSet.TBNoteList;
            this.dg_NoteList.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_NoteList.Location = new System.Drawing.Point(0, 0);
            this.dg_NoteList.Name = "dg_NoteList";
            this.dg_NoteList.Size = new System.Drawing.Size(320, 112);
            this.dg_NoteList.TabIndex = 1;
            this.dg_NoteList.TableStyles.Add(this.dgts_Notes);
            this.dg_NoteList.TabStop = false;
            this.dg_NoteList.CurrentCellChanged += new System.EventHandler(this.dg_NoteList_CurrentCellChanged);
            this.dg_NoteList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmNoteList_KeyUp);
            this.dg_NoteList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_NoteList_KeyDown);
            // 
            // dgts_Notes
            // 
            this.dgts_Notes.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dgts_Notes.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dgts_Notes.MappingName = "TBNoteList";
            this.dgts_Notes.ReadOnly = true;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "Data";
            this.dataGridTextBoxColumn1.MappingName = "nDate";
            this.dataGridTextBoxColumn1.NullText = "--/--/----";
            this.dataGridTextBoxColumn1.Width = 125;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Nota";
            this.dataGridTextBoxColumn2.MappingName = "nNote";
            this.dataGridTextBoxColumn2.NullText = "-";
            this.dataGridTextBoxColumn2.Width = 185;
            // 
            // txt_Note
            // 
            this.txt_Note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Note.Location = new System.Drawing.Point(0, 118);
            this.txt_Note.Multiline = true;
            this.txt_Note.Name = "txt_Note";
            this.txt_Note.ReadOnly = true;
            this.txt_Note.Size = new System.Drawing.Size(320, 68);
            this.txt_Note.TabIndex = 0;
            // 
            // tbNoteListTableAdapter
            // 
            this.tbNoteListTableAdapter.ClearBeforeFill = true;
            // 
            // frmNoteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(320, 186);
            this.Controls.Add(this.txt_Note);
            this.Controls.Add(this.dg_NoteList);
            this.KeyPreview = true;
            this.Menu = this.mm_NoteListScreen;
            this.Name = "frmNoteList";
            this.Text = "Notas";
            this.Load += new System.EventHandler(this.frmNoteList_Load);
            this.Activated += new System.EventHandler(this.frmNoteList_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.tbNoteListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lexMobilisDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mm_NoteListScreen;
        private System.Windows.Forms.MenuItem m_NotesLeftMenu;
        private System.Windows.Forms.MenuItem m_NotesRightMenu;
        private System.Windows.Forms.DataGrid dg_NoteList;
        private System.Windows.Forms.MenuItem mi_lm_Delete;
        private System.Windows.Forms.MenuItem mi_rm_ProcessList;
        private System.Windows.Forms.MenuItem mi_rm_Details;
        private System.Windows.Forms.MenuItem mi_rm_Involved;
        private System.Windows.Forms.MenuItem mi_rm_Notes;
        private System.Windows.Forms.MenuItem mi_rm_Files;
        private System.Windows.Forms.MenuItem mi_rm_Camera;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem mi_rm_Exit;
        private System.Windows.Forms.TextBox txt_Note;
        private System.Windows.Forms.MenuItem mi_lm_New;
        private System.Windows.Forms.MenuItem mi_lm_Edit;
        private System.Windows.Forms.MenuItem mi_lm_Save;
        private System.Windows.Forms.DataGridTableStyle dgts_Notes;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.BindingSource tbNoteListBindingSource;
        private global::dradatixDataBase.dradatixDatabaseDataSet lexMobilisDataSet;
        private global::dradatixDataBase.dradatixDatabaseDataSetTableAdapters.TBNoteListTableAdapter tbNoteListTableAdapter;
    }
}
