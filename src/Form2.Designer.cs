namespace ixtaZa
{
    partial class Form2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.m_MI_OK = new System.Windows.Forms.MenuItem();
            this.m_MI_Cancel = new System.Windows.Forms.MenuItem();
            this.m_pLB_Files = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.m_MI_OK);
            this.mainMenu1.MenuItems.Add(this.m_MI_Cancel);
            // 
            // m_MI_OK
            // 
            this.m_MI_OK.Text = "OK";
            this.m_MI_OK.Click += new System.EventHandler(this.m_MI_OK_Click);
            // 
            // m_MI_Cancel
            // 
            this.m_MI_Cancel.Text = "Cancel";
            this.m_MI_Cancel.Click += new System.EventHandler(this.m_MI_Cancel_Click);
            // 
            // m_pLB_Files
            // 
            this.m_pLB_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pLB_Files.Location = new System.Drawing.Point(0, 0);
            this.m_pLB_Files.Name = "m_pLB_Files";
            this.m_pLB_Files.Size = new System.Drawing.Size(240, 268);
            this.m_pLB_Files.TabIndex = 0;
            this.m_pLB_Files.DoubleClick += new System.EventHandler(this.m_MI_OK_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.m_pLB_Files);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem m_MI_OK;
        private System.Windows.Forms.MenuItem m_MI_Cancel;
        private System.Windows.Forms.ListBox m_pLB_Files;
    }
}
