namespace ixtaZa
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.m_mMI_Exit = new System.Windows.Forms.MenuItem();
            this.m_MI_Settings = new System.Windows.Forms.MenuItem();
            this.m_MI_SMS = new System.Windows.Forms.MenuItem();
            this.m_MI_Softkeys = new System.Windows.Forms.MenuItem();
            this.m_MI_Fonts = new System.Windows.Forms.MenuItem();
            this.m_MI_Color = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.m_MI_About = new System.Windows.Forms.MenuItem();
            this.m_MI_Quit = new System.Windows.Forms.MenuItem();
            this.m_pPanel_SMS = new System.Windows.Forms.Panel();
            this.m_pL_SMS_TextSize_2 = new System.Windows.Forms.Label();
            this.m_pL_SMS_TextSize_1 = new System.Windows.Forms.Label();
            this.m_pTB_SMS_TextSize = new System.Windows.Forms.TrackBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.m_pCB_Notification = new System.Windows.Forms.CheckBox();
            this.m_pL_SMS_TextSize = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_pPB_SMS_Standard = new System.Windows.Forms.RadioButton();
            this.m_pPB_SMS_Threaded = new System.Windows.Forms.RadioButton();
            this.m_pPanel_Color = new System.Windows.Forms.Panel();
            this.m_pPB_Color_Indicator = new System.Windows.Forms.PictureBox();
            this.m_pTB_ColorIntensity = new System.Windows.Forms.TrackBar();
            this.m_pCB_Color_WhatEnable = new System.Windows.Forms.CheckBox();
            this.m_pCB_Color_What = new System.Windows.Forms.ComboBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.m_pLL_Default = new System.Windows.Forms.LinkLabel();
            this.m_pLL_Adjust = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.m_pTE_Hue = new System.Windows.Forms.TextBox();
            this.m_pCB_Grayscale = new System.Windows.Forms.CheckBox();
            this.m_pTB_Hue = new System.Windows.Forms.TrackBar();
            this.m_pPB_Grayscale = new System.Windows.Forms.PictureBox();
            this.m_pPB_Color = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.m_pPanel_Softkeys = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.m_pTE_FileRight = new System.Windows.Forms.TextBox();
            this.m_pTE_FileLeft = new System.Windows.Forms.TextBox();
            this.m_pPB_ClearRight = new System.Windows.Forms.Button();
            this.m_pPB_FileRight = new System.Windows.Forms.Button();
            this.m_pPB_ClearLeft = new System.Windows.Forms.Button();
            this.m_pPB_FileLeft = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.m_pTE_LabelRight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.m_pTE_LabelLeft = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.m_pPanel_About = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.m_pTL_Company = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.m_pTL_Version = new System.Windows.Forms.Label();
            this.m_pTL_Title = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.m_pPanel_Fonts = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.m_pCB_ItalicFont = new System.Windows.Forms.CheckBox();
            this.m_pTL_Font_Softreset = new System.Windows.Forms.Label();
            this.m_pL_Example = new System.Windows.Forms.Label();
            this.m_pCB_BoldFont = new System.Windows.Forms.CheckBox();
            this.m_pCB_Font = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.m_pCB_WhatFont = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.m_pPanel_SMS.SuspendLayout();
            this.m_pPanel_Color.SuspendLayout();
            this.m_pPanel_Softkeys.SuspendLayout();
            this.m_pPanel_About.SuspendLayout();
            this.m_pPanel_Fonts.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.m_mMI_Exit);
            this.mainMenu1.MenuItems.Add(this.m_MI_Settings);
            // 
            // m_mMI_Exit
            // 
            this.m_mMI_Exit.Text = "Exit";
            this.m_mMI_Exit.Click += new System.EventHandler(this.m_mMI_Exit_Click);
            // 
            // m_MI_Settings
            // 
            this.m_MI_Settings.MenuItems.Add(this.m_MI_SMS);
            this.m_MI_Settings.MenuItems.Add(this.m_MI_Softkeys);
            this.m_MI_Settings.MenuItems.Add(this.m_MI_Fonts);
            this.m_MI_Settings.MenuItems.Add(this.m_MI_Color);
            this.m_MI_Settings.MenuItems.Add(this.menuItem3);
            this.m_MI_Settings.MenuItems.Add(this.m_MI_About);
            this.m_MI_Settings.MenuItems.Add(this.m_MI_Quit);
            this.m_MI_Settings.Text = "Settings+";
            // 
            // m_MI_SMS
            // 
            this.m_MI_SMS.Text = "SMS";
            this.m_MI_SMS.Click += new System.EventHandler(this.m_MI_SMS_Click);
            // 
            // m_MI_Softkeys
            // 
            this.m_MI_Softkeys.Text = "Softkeys";
            this.m_MI_Softkeys.Click += new System.EventHandler(this.m_MI_Softkeys_Click);
            // 
            // m_MI_Fonts
            // 
            this.m_MI_Fonts.Text = "Fonts";
            this.m_MI_Fonts.Click += new System.EventHandler(this.m_MI_Fonts_Click);
            // 
            // m_MI_Color
            // 
            this.m_MI_Color.Text = "Color";
            this.m_MI_Color.Click += new System.EventHandler(this.m_MI_Color_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // m_MI_About
            // 
            this.m_MI_About.Text = "About...";
            this.m_MI_About.Click += new System.EventHandler(this.m_MI_About_Click);
            // 
            // m_MI_Quit
            // 
            this.m_MI_Quit.Text = "Quit";
            this.m_MI_Quit.Click += new System.EventHandler(this.m_MI_Quit_Click);
            // 
            // m_pPanel_SMS
            // 
            this.m_pPanel_SMS.Controls.Add(this.m_pL_SMS_TextSize_2);
            this.m_pPanel_SMS.Controls.Add(this.m_pL_SMS_TextSize_1);
            this.m_pPanel_SMS.Controls.Add(this.m_pTB_SMS_TextSize);
            this.m_pPanel_SMS.Controls.Add(this.pictureBox1);
            this.m_pPanel_SMS.Controls.Add(this.m_pCB_Notification);
            this.m_pPanel_SMS.Controls.Add(this.m_pL_SMS_TextSize);
            this.m_pPanel_SMS.Controls.Add(this.label2);
            this.m_pPanel_SMS.Controls.Add(this.label1);
            this.m_pPanel_SMS.Controls.Add(this.m_pPB_SMS_Standard);
            this.m_pPanel_SMS.Controls.Add(this.m_pPB_SMS_Threaded);
            this.m_pPanel_SMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pPanel_SMS.Location = new System.Drawing.Point(0, 0);
            this.m_pPanel_SMS.Name = "m_pPanel_SMS";
            this.m_pPanel_SMS.Size = new System.Drawing.Size(240, 268);
            // 
            // m_pL_SMS_TextSize_2
            // 
            this.m_pL_SMS_TextSize_2.Enabled = false;
            this.m_pL_SMS_TextSize_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.m_pL_SMS_TextSize_2.Location = new System.Drawing.Point(71, 231);
            this.m_pL_SMS_TextSize_2.Name = "m_pL_SMS_TextSize_2";
            this.m_pL_SMS_TextSize_2.Size = new System.Drawing.Size(100, 20);
            this.m_pL_SMS_TextSize_2.Text = "Hello World!";
            this.m_pL_SMS_TextSize_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_pL_SMS_TextSize_2.Visible = false;
            // 
            // m_pL_SMS_TextSize_1
            // 
            this.m_pL_SMS_TextSize_1.Enabled = false;
            this.m_pL_SMS_TextSize_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.m_pL_SMS_TextSize_1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.m_pL_SMS_TextSize_1.Location = new System.Drawing.Point(71, 211);
            this.m_pL_SMS_TextSize_1.Name = "m_pL_SMS_TextSize_1";
            this.m_pL_SMS_TextSize_1.Size = new System.Drawing.Size(100, 20);
            this.m_pL_SMS_TextSize_1.Text = "Test (10/02)";
            this.m_pL_SMS_TextSize_1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.m_pL_SMS_TextSize_1.Visible = false;
            // 
            // m_pTB_SMS_TextSize
            // 
            this.m_pTB_SMS_TextSize.Enabled = false;
            this.m_pTB_SMS_TextSize.Location = new System.Drawing.Point(39, 169);
            this.m_pTB_SMS_TextSize.Maximum = 5;
            this.m_pTB_SMS_TextSize.Name = "m_pTB_SMS_TextSize";
            this.m_pTB_SMS_TextSize.Size = new System.Drawing.Size(170, 45);
            this.m_pTB_SMS_TextSize.TabIndex = 6;
            this.m_pTB_SMS_TextSize.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(197, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 35);
            // 
            // m_pCB_Notification
            // 
            this.m_pCB_Notification.Location = new System.Drawing.Point(16, 114);
            this.m_pCB_Notification.Name = "m_pCB_Notification";
            this.m_pCB_Notification.Size = new System.Drawing.Size(100, 20);
            this.m_pCB_Notification.TabIndex = 2;
            this.m_pCB_Notification.Text = "Enable";
            this.m_pCB_Notification.CheckedChanged += new System.EventHandler(this.m_pCB_Notification_CheckStateChanged);
            // 
            // m_pL_SMS_TextSize
            // 
            this.m_pL_SMS_TextSize.Enabled = false;
            this.m_pL_SMS_TextSize.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.m_pL_SMS_TextSize.Location = new System.Drawing.Point(16, 147);
            this.m_pL_SMS_TextSize.Name = "m_pL_SMS_TextSize";
            this.m_pL_SMS_TextSize.Size = new System.Drawing.Size(193, 20);
            this.m_pL_SMS_TextSize.Text = "Text Size";
            this.m_pL_SMS_TextSize.Visible = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(16, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(193, 20);
            this.label2.Text = "SMS Notification";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(16, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "SMS Mode";
            // 
            // m_pPB_SMS_Standard
            // 
            this.m_pPB_SMS_Standard.Location = new System.Drawing.Point(16, 34);
            this.m_pPB_SMS_Standard.Name = "m_pPB_SMS_Standard";
            this.m_pPB_SMS_Standard.Size = new System.Drawing.Size(100, 20);
            this.m_pPB_SMS_Standard.TabIndex = 0;
            this.m_pPB_SMS_Standard.Text = "Standard";
            this.m_pPB_SMS_Standard.CheckedChanged += new System.EventHandler(this.m_pPB_SMS_Standard_CheckedChanged);
            // 
            // m_pPB_SMS_Threaded
            // 
            this.m_pPB_SMS_Threaded.Location = new System.Drawing.Point(16, 60);
            this.m_pPB_SMS_Threaded.Name = "m_pPB_SMS_Threaded";
            this.m_pPB_SMS_Threaded.Size = new System.Drawing.Size(155, 20);
            this.m_pPB_SMS_Threaded.TabIndex = 1;
            this.m_pPB_SMS_Threaded.Text = "Threaded View";
            this.m_pPB_SMS_Threaded.CheckedChanged += new System.EventHandler(this.m_pPB_SMS_Threaded_CheckedChanged);
            // 
            // m_pPanel_Color
            // 
            this.m_pPanel_Color.Controls.Add(this.m_pPB_Color_Indicator);
            this.m_pPanel_Color.Controls.Add(this.m_pTB_ColorIntensity);
            this.m_pPanel_Color.Controls.Add(this.m_pCB_Color_WhatEnable);
            this.m_pPanel_Color.Controls.Add(this.m_pCB_Color_What);
            this.m_pPanel_Color.Controls.Add(this.pictureBox8);
            this.m_pPanel_Color.Controls.Add(this.pictureBox7);
            this.m_pPanel_Color.Controls.Add(this.m_pLL_Default);
            this.m_pPanel_Color.Controls.Add(this.m_pLL_Adjust);
            this.m_pPanel_Color.Controls.Add(this.label4);
            this.m_pPanel_Color.Controls.Add(this.m_pTE_Hue);
            this.m_pPanel_Color.Controls.Add(this.m_pCB_Grayscale);
            this.m_pPanel_Color.Controls.Add(this.m_pTB_Hue);
            this.m_pPanel_Color.Controls.Add(this.m_pPB_Grayscale);
            this.m_pPanel_Color.Controls.Add(this.m_pPB_Color);
            this.m_pPanel_Color.Controls.Add(this.pictureBox2);
            this.m_pPanel_Color.Controls.Add(this.label5);
            this.m_pPanel_Color.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pPanel_Color.Location = new System.Drawing.Point(0, 0);
            this.m_pPanel_Color.Name = "m_pPanel_Color";
            this.m_pPanel_Color.Size = new System.Drawing.Size(240, 268);
            // 
            // m_pPB_Color_Indicator
            // 
            this.m_pPB_Color_Indicator.Location = new System.Drawing.Point(163, 84);
            this.m_pPB_Color_Indicator.Name = "m_pPB_Color_Indicator";
            this.m_pPB_Color_Indicator.Size = new System.Drawing.Size(63, 20);
            this.m_pPB_Color_Indicator.Visible = false;
            // 
            // m_pTB_ColorIntensity
            // 
            this.m_pTB_ColorIntensity.LargeChange = 20;
            this.m_pTB_ColorIntensity.Location = new System.Drawing.Point(83, 104);
            this.m_pTB_ColorIntensity.Maximum = 255;
            this.m_pTB_ColorIntensity.Name = "m_pTB_ColorIntensity";
            this.m_pTB_ColorIntensity.Size = new System.Drawing.Size(148, 26);
            this.m_pTB_ColorIntensity.TabIndex = 52;
            this.m_pTB_ColorIntensity.TickFrequency = 16;
            this.m_pTB_ColorIntensity.ValueChanged += new System.EventHandler(this.m_pTB_ColorIntensity_ValueChanged);
            // 
            // m_pCB_Color_WhatEnable
            // 
            this.m_pCB_Color_WhatEnable.Checked = true;
            this.m_pCB_Color_WhatEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_pCB_Color_WhatEnable.Location = new System.Drawing.Point(90, 83);
            this.m_pCB_Color_WhatEnable.Name = "m_pCB_Color_WhatEnable";
            this.m_pCB_Color_WhatEnable.Size = new System.Drawing.Size(100, 20);
            this.m_pCB_Color_WhatEnable.TabIndex = 44;
            this.m_pCB_Color_WhatEnable.Text = "Enable";
            this.m_pCB_Color_WhatEnable.CheckedChanged += new System.EventHandler(this.m_pCB_Color_WhatEnable_CheckStateChanged);
            // 
            // m_pCB_Color_What
            // 
            this.m_pCB_Color_What.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.m_pCB_Color_What.Items.Add("Base Hue");
            this.m_pCB_Color_What.Items.Add("Dialog Titlebar");
            this.m_pCB_Color_What.Items.Add("Flat Taskbar");
            this.m_pCB_Color_What.Items.Add("Flat Softkey Bar");
            this.m_pCB_Color_What.Items.Add("Taskbar Text");
            this.m_pCB_Color_What.Items.Add("Startmenu Text");
            this.m_pCB_Color_What.Items.Add("Taskbar Text Highlighted");
            this.m_pCB_Color_What.Items.Add("Softkey Text");
            this.m_pCB_Color_What.Items.Add("Softkey Text Highlighted");
            this.m_pCB_Color_What.Items.Add("Today Items");
            this.m_pCB_Color_What.Location = new System.Drawing.Point(90, 55);
            this.m_pCB_Color_What.Name = "m_pCB_Color_What";
            this.m_pCB_Color_What.Size = new System.Drawing.Size(136, 20);
            this.m_pCB_Color_What.TabIndex = 43;
            this.m_pCB_Color_What.SelectedIndexChanged += new System.EventHandler(this.m_pCB_Color_What_SelectedIndexChanged);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox8.Location = new System.Drawing.Point(90, 211);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(136, 1);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox7.Location = new System.Drawing.Point(90, 147);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(136, 1);
            // 
            // m_pLL_Default
            // 
            this.m_pLL_Default.ForeColor = System.Drawing.Color.DodgerBlue;
            this.m_pLL_Default.Location = new System.Drawing.Point(90, 241);
            this.m_pLL_Default.Name = "m_pLL_Default";
            this.m_pLL_Default.Size = new System.Drawing.Size(100, 20);
            this.m_pLL_Default.TabIndex = 35;
            this.m_pLL_Default.Text = "Reset to Default";
            this.m_pLL_Default.Click += new System.EventHandler(this.m_pLL_Default_Click);
            // 
            // m_pLL_Adjust
            // 
            this.m_pLL_Adjust.ForeColor = System.Drawing.Color.DodgerBlue;
            this.m_pLL_Adjust.Location = new System.Drawing.Point(90, 221);
            this.m_pLL_Adjust.Name = "m_pLL_Adjust";
            this.m_pLL_Adjust.Size = new System.Drawing.Size(141, 20);
            this.m_pLL_Adjust.TabIndex = 29;
            this.m_pLL_Adjust.Text = "Adjust to Background";
            this.m_pLL_Adjust.Click += new System.EventHandler(this.m_pLL_Adjust_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(90, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 20);
            this.label4.Text = "Value";
            // 
            // m_pTE_Hue
            // 
            this.m_pTE_Hue.Location = new System.Drawing.Point(130, 181);
            this.m_pTE_Hue.Name = "m_pTE_Hue";
            this.m_pTE_Hue.Size = new System.Drawing.Size(82, 21);
            this.m_pTE_Hue.TabIndex = 17;
            this.m_pTE_Hue.Text = "0";
            this.m_pTE_Hue.TextChanged += new System.EventHandler(this.m_pTE_Hue_TextChanged);
            // 
            // m_pCB_Grayscale
            // 
            this.m_pCB_Grayscale.Location = new System.Drawing.Point(90, 155);
            this.m_pCB_Grayscale.Name = "m_pCB_Grayscale";
            this.m_pCB_Grayscale.Size = new System.Drawing.Size(100, 20);
            this.m_pCB_Grayscale.TabIndex = 16;
            this.m_pCB_Grayscale.Text = "Grayscale";
            this.m_pCB_Grayscale.CheckedChanged += new System.EventHandler(this.m_pCB_Grayscale_CheckStateChanged);
            // 
            // m_pTB_Hue
            // 
            this.m_pTB_Hue.Location = new System.Drawing.Point(43, 26);
            this.m_pTB_Hue.Maximum = 255;
            this.m_pTB_Hue.Name = "m_pTB_Hue";
            this.m_pTB_Hue.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.m_pTB_Hue.Size = new System.Drawing.Size(41, 235);
            this.m_pTB_Hue.SmallChange = 10;
            this.m_pTB_Hue.TabIndex = 15;
            this.m_pTB_Hue.TickFrequency = 20;
            this.m_pTB_Hue.TickStyle = System.Windows.Forms.TickStyle.None;
            this.m_pTB_Hue.ValueChanged += new System.EventHandler(this.m_pTB_Hue_ValueChanged);
            // 
            // m_pPB_Grayscale
            // 
            this.m_pPB_Grayscale.Image = ((System.Drawing.Image)(resources.GetObject("m_pPB_Grayscale.Image")));
            this.m_pPB_Grayscale.Location = new System.Drawing.Point(16, 33);
            this.m_pPB_Grayscale.Name = "m_pPB_Grayscale";
            this.m_pPB_Grayscale.Size = new System.Drawing.Size(27, 222);
            // 
            // m_pPB_Color
            // 
            this.m_pPB_Color.Image = ((System.Drawing.Image)(resources.GetObject("m_pPB_Color.Image")));
            this.m_pPB_Color.Location = new System.Drawing.Point(16, 33);
            this.m_pPB_Color.Name = "m_pPB_Color";
            this.m_pPB_Color.Size = new System.Drawing.Size(27, 222);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(196, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(41, 36);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(15, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.Text = "Color";
            // 
            // m_pPanel_Softkeys
            // 
            this.m_pPanel_Softkeys.Controls.Add(this.pictureBox5);
            this.m_pPanel_Softkeys.Controls.Add(this.m_pTE_FileRight);
            this.m_pPanel_Softkeys.Controls.Add(this.m_pTE_FileLeft);
            this.m_pPanel_Softkeys.Controls.Add(this.m_pPB_ClearRight);
            this.m_pPanel_Softkeys.Controls.Add(this.m_pPB_FileRight);
            this.m_pPanel_Softkeys.Controls.Add(this.m_pPB_ClearLeft);
            this.m_pPanel_Softkeys.Controls.Add(this.m_pPB_FileLeft);
            this.m_pPanel_Softkeys.Controls.Add(this.label10);
            this.m_pPanel_Softkeys.Controls.Add(this.m_pTE_LabelRight);
            this.m_pPanel_Softkeys.Controls.Add(this.label7);
            this.m_pPanel_Softkeys.Controls.Add(this.label9);
            this.m_pPanel_Softkeys.Controls.Add(this.m_pTE_LabelLeft);
            this.m_pPanel_Softkeys.Controls.Add(this.label6);
            this.m_pPanel_Softkeys.Controls.Add(this.label3);
            this.m_pPanel_Softkeys.Controls.Add(this.label8);
            this.m_pPanel_Softkeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pPanel_Softkeys.Location = new System.Drawing.Point(0, 0);
            this.m_pPanel_Softkeys.Name = "m_pPanel_Softkeys";
            this.m_pPanel_Softkeys.Size = new System.Drawing.Size(240, 268);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(196, 10);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 35);
            // 
            // m_pTE_FileRight
            // 
            this.m_pTE_FileRight.Location = new System.Drawing.Point(56, 188);
            this.m_pTE_FileRight.Name = "m_pTE_FileRight";
            this.m_pTE_FileRight.Size = new System.Drawing.Size(134, 21);
            this.m_pTE_FileRight.TabIndex = 15;
            // 
            // m_pTE_FileLeft
            // 
            this.m_pTE_FileLeft.Location = new System.Drawing.Point(56, 82);
            this.m_pTE_FileLeft.Name = "m_pTE_FileLeft";
            this.m_pTE_FileLeft.Size = new System.Drawing.Size(136, 21);
            this.m_pTE_FileLeft.TabIndex = 14;
            // 
            // m_pPB_ClearRight
            // 
            this.m_pPB_ClearRight.Location = new System.Drawing.Point(198, 160);
            this.m_pPB_ClearRight.Name = "m_pPB_ClearRight";
            this.m_pPB_ClearRight.Size = new System.Drawing.Size(32, 22);
            this.m_pPB_ClearRight.TabIndex = 7;
            this.m_pPB_ClearRight.Text = "x";
            this.m_pPB_ClearRight.Click += new System.EventHandler(this.m_pPB_ClearRight_Click);
            // 
            // m_pPB_FileRight
            // 
            this.m_pPB_FileRight.Location = new System.Drawing.Point(198, 187);
            this.m_pPB_FileRight.Name = "m_pPB_FileRight";
            this.m_pPB_FileRight.Size = new System.Drawing.Size(32, 21);
            this.m_pPB_FileRight.TabIndex = 7;
            this.m_pPB_FileRight.Text = "...";
            this.m_pPB_FileRight.Click += new System.EventHandler(this.m_pPB_FileRight_Click);
            // 
            // m_pPB_ClearLeft
            // 
            this.m_pPB_ClearLeft.Location = new System.Drawing.Point(198, 56);
            this.m_pPB_ClearLeft.Name = "m_pPB_ClearLeft";
            this.m_pPB_ClearLeft.Size = new System.Drawing.Size(32, 21);
            this.m_pPB_ClearLeft.TabIndex = 7;
            this.m_pPB_ClearLeft.Text = "x";
            this.m_pPB_ClearLeft.Click += new System.EventHandler(this.m_pPB_ClearLeft_Click);
            // 
            // m_pPB_FileLeft
            // 
            this.m_pPB_FileLeft.Location = new System.Drawing.Point(198, 82);
            this.m_pPB_FileLeft.Name = "m_pPB_FileLeft";
            this.m_pPB_FileLeft.Size = new System.Drawing.Size(32, 22);
            this.m_pPB_FileLeft.TabIndex = 7;
            this.m_pPB_FileLeft.Text = "...";
            this.m_pPB_FileLeft.Click += new System.EventHandler(this.m_pPB_FileLeft_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(16, 188);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.Text = "File";
            // 
            // m_pTE_LabelRight
            // 
            this.m_pTE_LabelRight.Location = new System.Drawing.Point(56, 160);
            this.m_pTE_LabelRight.Name = "m_pTE_LabelRight";
            this.m_pTE_LabelRight.Size = new System.Drawing.Size(136, 21);
            this.m_pTE_LabelRight.TabIndex = 5;
            this.m_pTE_LabelRight.TextChanged += new System.EventHandler(this.m_pTE_LabelRight_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(16, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.Text = "File";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(16, 161);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 20);
            this.label9.Text = "Label";
            // 
            // m_pTE_LabelLeft
            // 
            this.m_pTE_LabelLeft.Location = new System.Drawing.Point(56, 56);
            this.m_pTE_LabelLeft.Name = "m_pTE_LabelLeft";
            this.m_pTE_LabelLeft.Size = new System.Drawing.Size(136, 21);
            this.m_pTE_LabelLeft.TabIndex = 5;
            this.m_pTE_LabelLeft.TextChanged += new System.EventHandler(this.m_pTE_LabelLeft_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.Text = "Label";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(16, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Text = "Left Softkey";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(16, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(144, 20);
            this.label8.Text = "Right Softkey";
            // 
            // m_pPanel_About
            // 
            this.m_pPanel_About.Controls.Add(this.pictureBox6);
            this.m_pPanel_About.Controls.Add(this.m_pTL_Company);
            this.m_pPanel_About.Controls.Add(this.label16);
            this.m_pPanel_About.Controls.Add(this.label14);
            this.m_pPanel_About.Controls.Add(this.m_pTL_Version);
            this.m_pPanel_About.Controls.Add(this.m_pTL_Title);
            this.m_pPanel_About.Controls.Add(this.label13);
            this.m_pPanel_About.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pPanel_About.Location = new System.Drawing.Point(0, 0);
            this.m_pPanel_About.Name = "m_pPanel_About";
            this.m_pPanel_About.Size = new System.Drawing.Size(240, 268);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(104, 38);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(35, 39);
            // 
            // m_pTL_Company
            // 
            this.m_pTL_Company.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
            this.m_pTL_Company.Location = new System.Drawing.Point(14, 149);
            this.m_pTL_Company.Name = "m_pTL_Company";
            this.m_pTL_Company.Size = new System.Drawing.Size(213, 20);
            this.m_pTL_Company.Text = "Example Author";
            this.m_pTL_Company.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(13, 197);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(213, 20);
            this.label16.Text = "2008";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(14, 131);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(213, 20);
            this.label14.Text = "by";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_pTL_Version
            // 
            this.m_pTL_Version.Location = new System.Drawing.Point(16, 100);
            this.m_pTL_Version.Name = "m_pTL_Version";
            this.m_pTL_Version.Size = new System.Drawing.Size(211, 20);
            this.m_pTL_Version.Text = "v0.1b";
            this.m_pTL_Version.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_pTL_Title
            // 
            this.m_pTL_Title.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.m_pTL_Title.Location = new System.Drawing.Point(14, 80);
            this.m_pTL_Title.Name = "m_pTL_Title";
            this.m_pTL_Title.Size = new System.Drawing.Size(216, 20);
            this.m_pTL_Title.Text = "Settings+";
            this.m_pTL_Title.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(15, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.Text = "About";
            // 
            // m_pPanel_Fonts
            // 
            this.m_pPanel_Fonts.Controls.Add(this.pictureBox4);
            this.m_pPanel_Fonts.Controls.Add(this.m_pCB_ItalicFont);
            this.m_pPanel_Fonts.Controls.Add(this.m_pTL_Font_Softreset);
            this.m_pPanel_Fonts.Controls.Add(this.m_pL_Example);
            this.m_pPanel_Fonts.Controls.Add(this.m_pCB_BoldFont);
            this.m_pPanel_Fonts.Controls.Add(this.m_pCB_Font);
            this.m_pPanel_Fonts.Controls.Add(this.label12);
            this.m_pPanel_Fonts.Controls.Add(this.pictureBox3);
            this.m_pPanel_Fonts.Controls.Add(this.m_pCB_WhatFont);
            this.m_pPanel_Fonts.Controls.Add(this.label11);
            this.m_pPanel_Fonts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pPanel_Fonts.Location = new System.Drawing.Point(0, 0);
            this.m_pPanel_Fonts.Name = "m_pPanel_Fonts";
            this.m_pPanel_Fonts.Size = new System.Drawing.Size(240, 268);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(191, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 43);
            // 
            // m_pCB_ItalicFont
            // 
            this.m_pCB_ItalicFont.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
            this.m_pCB_ItalicFont.Location = new System.Drawing.Point(56, 157);
            this.m_pCB_ItalicFont.Name = "m_pCB_ItalicFont";
            this.m_pCB_ItalicFont.Size = new System.Drawing.Size(100, 20);
            this.m_pCB_ItalicFont.TabIndex = 12;
            this.m_pCB_ItalicFont.Text = "Italic";
            this.m_pCB_ItalicFont.CheckedChanged += new System.EventHandler(this.m_pCB_ItalicFont_CheckStateChanged);
            // 
            // m_pTL_Font_Softreset
            // 
            this.m_pTL_Font_Softreset.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.m_pTL_Font_Softreset.ForeColor = System.Drawing.Color.Red;
            this.m_pTL_Font_Softreset.Location = new System.Drawing.Point(15, 217);
            this.m_pTL_Font_Softreset.Name = "m_pTL_Font_Softreset";
            this.m_pTL_Font_Softreset.Size = new System.Drawing.Size(211, 51);
            // 
            // m_pL_Example
            // 
            this.m_pL_Example.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.m_pL_Example.Location = new System.Drawing.Point(16, 190);
            this.m_pL_Example.Name = "m_pL_Example";
            this.m_pL_Example.Size = new System.Drawing.Size(211, 20);
            this.m_pL_Example.Text = "Example Text";
            this.m_pL_Example.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // m_pCB_BoldFont
            // 
            this.m_pCB_BoldFont.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.m_pCB_BoldFont.Location = new System.Drawing.Point(56, 132);
            this.m_pCB_BoldFont.Name = "m_pCB_BoldFont";
            this.m_pCB_BoldFont.Size = new System.Drawing.Size(100, 20);
            this.m_pCB_BoldFont.TabIndex = 6;
            this.m_pCB_BoldFont.Text = "Bold";
            this.m_pCB_BoldFont.CheckedChanged += new System.EventHandler(this.m_pCB_BoldFont_CheckStateChanged);
            // 
            // m_pCB_Font
            // 
            this.m_pCB_Font.Location = new System.Drawing.Point(56, 100);
            this.m_pCB_Font.Name = "m_pCB_Font";
            this.m_pCB_Font.Size = new System.Drawing.Size(171, 22);
            this.m_pCB_Font.TabIndex = 5;
            this.m_pCB_Font.SelectedIndexChanged += new System.EventHandler(this.m_pCB_Font_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(16, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 20);
            this.label12.Text = "Font";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.WindowText;
            this.pictureBox3.Location = new System.Drawing.Point(15, 87);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(212, 1);
            // 
            // m_pCB_WhatFont
            // 
            this.m_pCB_WhatFont.Items.Add("System");
            this.m_pCB_WhatFont.Items.Add("Menu Bar");
            this.m_pCB_WhatFont.Items.Add("Popup Menu");
            this.m_pCB_WhatFont.Items.Add("Out-of-memory Dialog");
            this.m_pCB_WhatFont.Items.Add("Alias");
            this.m_pCB_WhatFont.Location = new System.Drawing.Point(16, 52);
            this.m_pCB_WhatFont.Name = "m_pCB_WhatFont";
            this.m_pCB_WhatFont.Size = new System.Drawing.Size(211, 22);
            this.m_pCB_WhatFont.TabIndex = 2;
            this.m_pCB_WhatFont.SelectedIndexChanged += new System.EventHandler(this.m_pCB_WhatFont_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(15, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 20);
            this.label11.Text = "Font Settings";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.m_pPanel_SMS);
            this.Controls.Add(this.m_pPanel_About);
            this.Controls.Add(this.m_pPanel_Fonts);
            this.Controls.Add(this.m_pPanel_Color);
            this.Controls.Add(this.m_pPanel_Softkeys);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "Settings+";
            this.m_pPanel_SMS.ResumeLayout(false);
            this.m_pPanel_Color.ResumeLayout(false);
            this.m_pPanel_Softkeys.ResumeLayout(false);
            this.m_pPanel_About.ResumeLayout(false);
            this.m_pPanel_Fonts.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem m_mMI_Exit;
        private System.Windows.Forms.MenuItem m_MI_Settings;
        private System.Windows.Forms.MenuItem m_MI_SMS;
        private System.Windows.Forms.MenuItem m_MI_Fonts;
        private System.Windows.Forms.MenuItem m_MI_Color;
        private System.Windows.Forms.Panel m_pPanel_SMS;
        private System.Windows.Forms.RadioButton m_pPB_SMS_Standard;
        private System.Windows.Forms.RadioButton m_pPB_SMS_Threaded;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem m_MI_About;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox m_pCB_Notification;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.MenuItem m_MI_Softkeys;
        private System.Windows.Forms.Panel m_pPanel_Color;
        private System.Windows.Forms.Panel m_pPanel_About;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox m_pPB_Color;
        private System.Windows.Forms.TrackBar m_pTB_Hue;
        private System.Windows.Forms.PictureBox m_pPB_Grayscale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox m_pTE_Hue;
        private System.Windows.Forms.CheckBox m_pCB_Grayscale;
        private System.Windows.Forms.Panel m_pPanel_Softkeys;
        private System.Windows.Forms.Panel m_pPanel_Fonts;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox m_pTE_LabelLeft;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button m_pPB_FileRight;
        private System.Windows.Forms.Button m_pPB_FileLeft;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox m_pTE_LabelRight;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button m_pPB_ClearRight;
        private System.Windows.Forms.Button m_pPB_ClearLeft;
        private System.Windows.Forms.TextBox m_pTE_FileLeft;
        private System.Windows.Forms.TextBox m_pTE_FileRight;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ComboBox m_pCB_WhatFont;
        private System.Windows.Forms.CheckBox m_pCB_BoldFont;
        private System.Windows.Forms.ComboBox m_pCB_Font;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label m_pL_Example;
        private System.Windows.Forms.Label m_pTL_Font_Softreset;
        private System.Windows.Forms.CheckBox m_pCB_ItalicFont;
        private System.Windows.Forms.MenuItem m_MI_Quit;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label m_pTL_Title;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label m_pTL_Version;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label m_pTL_Company;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.LinkLabel m_pLL_Adjust;
        private System.Windows.Forms.LinkLabel m_pLL_Default;
        private System.Windows.Forms.CheckBox m_pCB_Color_WhatEnable;
        private System.Windows.Forms.ComboBox m_pCB_Color_What;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TrackBar m_pTB_ColorIntensity;
        private System.Windows.Forms.PictureBox m_pPB_Color_Indicator;
        private System.Windows.Forms.Label m_pL_SMS_TextSize;
        private System.Windows.Forms.TrackBar m_pTB_SMS_TextSize;
        private System.Windows.Forms.Label m_pL_SMS_TextSize_2;
        private System.Windows.Forms.Label m_pL_SMS_TextSize_1;
    }
}
