namespace LexMobilis_Qwerty
{
    partial class frmContactList
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mmnContacts;
        private System.Windows.Forms.MenuItem mniOptions;
        private System.Windows.Forms.MenuItem mniSelect;
        private System.Windows.Forms.MenuItem mniBack;
        private System.Windows.Forms.MenuItem mniCreateNew;
        private System.Windows.Forms.ListView lsvContacts;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.PictureBox ptbSearchImage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mmnContacts = new System.Windows.Forms.MainMenu();
            this.mniOptions = new System.Windows.Forms.MenuItem();
            this.mniSelect = new System.Windows.Forms.MenuItem();
            this.mniCreateNew = new System.Windows.Forms.MenuItem();
            this.mniBack = new System.Windows.Forms.MenuItem();
            this.lsvContacts = new System.Windows.Forms.ListView();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.ptbSearchImage = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // mmnContacts
            // 
            this.mmnContacts.MenuItems.Add(this.mniOptions);
            this.mmnContacts.MenuItems.Add(this.mniBack);
            // 
            // mniOptions
            // 
            this.mniOptions.MenuItems.Add(this.mniSelect);
            this.mniOptions.MenuItems.Add(this.mniCreateNew);
            this.mniOptions.Text = "Opções";
            // 
            // mniSelect
            // 
            this.mniSelect.Text = "Selecionar";
            this.mniSelect.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // mniCreateNew
            // 
            this.mniCreateNew.Text = "Criar Novo";
            this.mniCreateNew.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // mniBack
            // 
            this.mniBack.Text = "Voltar";
            this.mniBack.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // lsvContacts
            // 
            this.lsvContacts.FullRowSelect = true;
            this.lsvContacts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvContacts.Location = new System.Drawing.Point(3, 39);
            this.lsvContacts.Name = "lsvContacts";
            this.lsvContacts.Size = new System.Drawing.Size(314, 144);
            this.lsvContacts.TabIndex = 1;
            this.lsvContacts.View = System.Windows.Forms.View.List;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(61, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(220, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.GotFocus += new System.EventHandler(this.txtSearch_GotFocus);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(3, 3);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(52, 30);
            this.lblSearch.Text = "Busca:";
            // 
            // ptbSearchImage
            // 
            this.ptbSearchImage.Location = new System.Drawing.Point(287, 3);
            this.ptbSearchImage.Name = "ptbSearchImage";
            this.ptbSearchImage.Size = new System.Drawing.Size(30, 30);
            // 
            // frmContactList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(131F, 131F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 256);
            this.Controls.Add(this.ptbSearchImage);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lsvContacts);
            this.KeyPreview = true;
            this.Menu = this.mmnContacts;
            this.Name = "frmContactList";
            this.Text = "Contatos";
            this.Load += new System.EventHandler(this.frmContactList_Load);
            this.Activated += new System.EventHandler(this.frmContactList_Activated);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmContactList_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContactList_KeyDown);
            this.ResumeLayout(false);

        }
    }
}
