namespace uGate3
{
    partial class MainForm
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
            this.mainFormToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mainFormTimerStatus = new System.Windows.Forms.Timer(this.components);
            this.mainFormImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mainFormOpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.mainFormSaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strana1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.strana2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormCheckSwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormCheckFwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCheckSwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCheckFwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czLangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enLangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormEditLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormMenuStripAboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugConfigRegistryTolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFormMenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainFormStateLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mainFormOperatorTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mainFormVersionTextBox = new System.Windows.Forms.TextBox();
            this.mainFormSignalLabel = new System.Windows.Forms.Label();
            this.mainFormBateryLabel = new System.Windows.Forms.Label();
            this.mainFormButton1 = new System.Windows.Forms.Button();
            this.mainFormButton2 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.inputLineControl1 = new CyraTro.Core.InputLineControl();
            this.inputLineControl2 = new CyraTro.Core.InputLineControl();
            this.inputLineControl3 = new CyraTro.Core.InputLineControl();
            this.inputLineControl4 = new CyraTro.Core.InputLineControl();
            this.inputLineControl5 = new CyraTro.Core.InputLineControl();
            this.inputLineControl6 = new CyraTro.Core.InputLineControl();
            this.outputLineControl1 = new CyraTro.Core.OutputLineControl();
            this.outputLineControl2 = new CyraTro.Core.OutputLineControl();
            this.outputLineControl3 = new CyraTro.Core.OutputLineControl();
            this.outputLineControl4 = new CyraTro.Core.OutputLineControl();
            this.outputLineControl5 = new CyraTro.Core.OutputLineControl();
            this.outputLineControl6 = new CyraTro.Core.OutputLineControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.phoneLineControl1 = new CyraTro.Core.PhoneLineControl();
            this.phoneLineControl2 = new CyraTro.Core.PhoneLineControl();
            this.phoneLineControl3 = new CyraTro.Core.PhoneLineControl();
            this.phoneLineControl4 = new CyraTro.Core.PhoneLineControl();
            this.phoneLineControl5 = new CyraTro.Core.PhoneLineControl();
            this.phoneLineControl6 = new CyraTro.Core.PhoneLineControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label65 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.mainFormMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainFormToolTip1
            // 
            // 
            // mainFormTimerStatus
            // 
            this.mainFormTimerStatus.Interval = 1000;
            this.mainFormTimerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // mainFormImageList1
            // 
            this.mainFormImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.mainFormImageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.mainFormImageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.mainFormImageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.mainFormImageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.mainFormImageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.mainFormImageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            this.mainFormImageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // mainFormOpenFileDialog1
            // 
            // 
            // mainFormSaveFileDialog1
            // 
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFileToolStripMenuItem,
            this.saveFileToolStripMenuItem,
            this.loadFwToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.fileToolStripMenuItem.Tag = "TAG_MENU_FILE";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadFileToolStripMenuItem
            // 
            this.loadFileToolStripMenuItem.Name = "loadFileToolStripMenuItem";
            this.loadFileToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.loadFileToolStripMenuItem.Tag = "TAG_MENU_LOAD_FILE";
            this.loadFileToolStripMenuItem.Text = "Load config from file";
            this.loadFileToolStripMenuItem.Click += new System.EventHandler(this.loadFileToolStripMenuItem_Click);
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.saveFileToolStripMenuItem.Tag = "TAG_MENU_SAVE_FILE";
            this.saveFileToolStripMenuItem.Text = "Save config to file";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // loadFwToolStripMenuItem
            // 
            this.loadFwToolStripMenuItem.Name = "loadFwToolStripMenuItem";
            this.loadFwToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.loadFwToolStripMenuItem.Tag = "TAG_MENU_LOAD_FW";
            this.loadFwToolStripMenuItem.Text = "Load firmware";
            this.loadFwToolStripMenuItem.Click += new System.EventHandler(this.loadFwToolStripMenuItem_Click);
            // 
            // pagesToolStripMenuItem
            // 
            this.pagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strana1ToolStripMenuItem,
            this.strana2ToolStripMenuItem});
            this.pagesToolStripMenuItem.Name = "pagesToolStripMenuItem";
            this.pagesToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.pagesToolStripMenuItem.Tag = "TAG_MENU_PAGES";
            this.pagesToolStripMenuItem.Text = "Pages";
            // 
            // strana1ToolStripMenuItem
            // 
            this.strana1ToolStripMenuItem.Name = "strana1ToolStripMenuItem";
            this.strana1ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.strana1ToolStripMenuItem.Tag = "TAG_PAGE1";
            this.strana1ToolStripMenuItem.Text = "Inputs and outputs";
            this.strana1ToolStripMenuItem.Click += new System.EventHandler(this.strana1ToolStripMenuItem_Click);
            // 
            // strana2ToolStripMenuItem
            // 
            this.strana2ToolStripMenuItem.Name = "strana2ToolStripMenuItem";
            this.strana2ToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.strana2ToolStripMenuItem.Tag = "TAG_PAGE2";
            this.strana2ToolStripMenuItem.Text = "Phones and settings";
            this.strana2ToolStripMenuItem.Click += new System.EventHandler(this.strana2ToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainFormCheckSwToolStripMenuItem,
            this.mainFormCheckFwToolStripMenuItem,
            this.autoCheckSwToolStripMenuItem,
            this.autoCheckFwToolStripMenuItem});
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.updateToolStripMenuItem.Tag = "TAG_MENU_UPDATE";
            this.updateToolStripMenuItem.Text = "Update";
            // 
            // mainFormCheckSwToolStripMenuItem
            // 
            this.mainFormCheckSwToolStripMenuItem.Name = "mainFormCheckSwToolStripMenuItem";
            this.mainFormCheckSwToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.mainFormCheckSwToolStripMenuItem.Tag = "TAG_MENU_CHECK_SW";
            this.mainFormCheckSwToolStripMenuItem.Text = "Check for program update";
            this.mainFormCheckSwToolStripMenuItem.Click += new System.EventHandler(this.mainFormCheckSwToolStripMenuItem_Click);
            // 
            // mainFormCheckFwToolStripMenuItem
            // 
            this.mainFormCheckFwToolStripMenuItem.Name = "mainFormCheckFwToolStripMenuItem";
            this.mainFormCheckFwToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.mainFormCheckFwToolStripMenuItem.Tag = "TAG_MENU_CHECK_FW";
            this.mainFormCheckFwToolStripMenuItem.Text = "Check for firmware update";
            this.mainFormCheckFwToolStripMenuItem.Click += new System.EventHandler(this.mainFormCheckFwToolStripMenuItem_Click);
            // 
            // autoCheckSwToolStripMenuItem
            // 
            this.autoCheckSwToolStripMenuItem.Name = "autoCheckSwToolStripMenuItem";
            this.autoCheckSwToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.autoCheckSwToolStripMenuItem.CheckOnClick = true;
            this.autoCheckSwToolStripMenuItem.Tag = "TAG_MENU_AUTO_SW";
            this.autoCheckSwToolStripMenuItem.Text = "Check program at start";
            this.autoCheckSwToolStripMenuItem.Click += new System.EventHandler(this.autoCheckSwToolStripMenuItem_Click);
            // 
            // autoCheckFwToolStripMenuItem
            // 
            this.autoCheckFwToolStripMenuItem.Name = "autoCheckFwToolStripMenuItem";
            this.autoCheckFwToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.autoCheckFwToolStripMenuItem.CheckOnClick = true;
            this.autoCheckFwToolStripMenuItem.Tag = "TAG_MENU_AUTO_FW";
            this.autoCheckFwToolStripMenuItem.Text = "Check firmware after login";
            this.autoCheckFwToolStripMenuItem.Click += new System.EventHandler(this.autoCheckFwToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.czLangToolStripMenuItem,
            this.enLangToolStripMenuItem,
            this.mainFormEditLanguageToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.languageToolStripMenuItem.Tag = "TAG_MENU_LANGUAGE";
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // czLangToolStripMenuItem
            // 
            this.czLangToolStripMenuItem.Name = "czLangToolStripMenuItem";
            this.czLangToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.czLangToolStripMenuItem.Text = "Čeština";
            this.czLangToolStripMenuItem.Click += new System.EventHandler(this.czLangToolStripMenuItem_Click);
            // 
            // enLangToolStripMenuItem
            // 
            this.enLangToolStripMenuItem.Name = "enLangToolStripMenuItem";
            this.enLangToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.enLangToolStripMenuItem.Text = "English";
            this.enLangToolStripMenuItem.Click += new System.EventHandler(this.enLangToolStripMenuItem_Click);
            // 
            // mainFormEditLanguageToolStripMenuItem
            // 
            this.mainFormEditLanguageToolStripMenuItem.Name = "mainFormEditLanguageToolStripMenuItem";
            this.mainFormEditLanguageToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.mainFormEditLanguageToolStripMenuItem.CheckOnClick = true;
            this.mainFormEditLanguageToolStripMenuItem.Tag = "TAG_MENU_EDIT_LANGUAGE";
            this.mainFormEditLanguageToolStripMenuItem.Text = "Edit texts (middle click)";
            this.mainFormEditLanguageToolStripMenuItem.Click += new System.EventHandler(this.mainFormEditLanguageToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainFormMenuStripAboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.helpToolStripMenuItem.Tag = "TAG_MENU_HELP";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // mainFormMenuStripAboutToolStripMenuItem
            // 
            this.mainFormMenuStripAboutToolStripMenuItem.Name = "mainFormMenuStripAboutToolStripMenuItem";
            this.mainFormMenuStripAboutToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.mainFormMenuStripAboutToolStripMenuItem.Tag = "TAG_MENU_ABOUT";
            this.mainFormMenuStripAboutToolStripMenuItem.Text = "Help";
            this.mainFormMenuStripAboutToolStripMenuItem.Click += new System.EventHandler(this.mainFormMenuStripAboutToolStripMenuItem_Click);
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugConfigRegistryTolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.debugToolStripMenuItem.Tag = "TAG_MENU_DEBUG";
            this.debugToolStripMenuItem.Text = "Debug";
            // 
            // debugConfigRegistryTolStripMenuItem
            // 
            this.debugConfigRegistryTolStripMenuItem.Name = "debugConfigRegistryTolStripMenuItem";
            this.debugConfigRegistryTolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.debugConfigRegistryTolStripMenuItem.Tag = "TAG_MENU_REGISTRY";
            this.debugConfigRegistryTolStripMenuItem.Text = "Registry settings";
            this.debugConfigRegistryTolStripMenuItem.Click += new System.EventHandler(this.debugConfigRegistryTolStripMenuItem_Click);
            // 
            // mainFormMenuStrip1
            // 
            this.mainFormMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.pagesToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.debugToolStripMenuItem});
            this.mainFormMenuStrip1.Name = "mainFormMenuStrip1";
            this.mainFormMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.mainFormMenuStrip1.Size = new System.Drawing.Size(784, 24);
            this.mainFormMenuStrip1.TabIndex = 1;
            // 
            // mainFormStateLabel
            // 
            this.mainFormStateLabel.Name = "mainFormStateLabel";
            this.mainFormStateLabel.ForeColor = System.Drawing.Color.Red;
            this.mainFormStateLabel.Location = new System.Drawing.Point(8, 32);
            this.mainFormStateLabel.Size = new System.Drawing.Size(120, 16);
            this.mainFormStateLabel.TabIndex = 2;
            this.mainFormStateLabel.Tag = "TAG_DISCONNECTED";
            this.mainFormStateLabel.Text = "disconnected";
            this.mainFormStateLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(136, 32);
            this.label1.Size = new System.Drawing.Size(64, 16);
            this.label1.TabIndex = 3;
            this.label1.Tag = "TAG_OPERATOR";
            this.label1.Text = "Operator";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // mainFormOperatorTextBox
            // 
            this.mainFormOperatorTextBox.Name = "mainFormOperatorTextBox";
            this.mainFormOperatorTextBox.Location = new System.Drawing.Point(204, 29);
            this.mainFormOperatorTextBox.Size = new System.Drawing.Size(130, 20);
            this.mainFormOperatorTextBox.TabIndex = 4;
            this.mainFormOperatorTextBox.ReadOnly = true;
            this.mainFormOperatorTextBox.Enter += new System.EventHandler(this.mainFormOperatorTextBox_Enter);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(342, 32);
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 5;
            this.label2.Tag = "TAG_FW_VERSION";
            this.label2.Text = "Firmware";
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // mainFormVersionTextBox
            // 
            this.mainFormVersionTextBox.Name = "mainFormVersionTextBox";
            this.mainFormVersionTextBox.Location = new System.Drawing.Point(406, 29);
            this.mainFormVersionTextBox.Size = new System.Drawing.Size(70, 20);
            this.mainFormVersionTextBox.TabIndex = 6;
            this.mainFormVersionTextBox.ReadOnly = true;
            this.mainFormVersionTextBox.Enter += new System.EventHandler(this.mainFormOperatorTextBox_Enter);
            // 
            // mainFormSignalLabel
            // 
            this.mainFormSignalLabel.Name = "mainFormSignalLabel";
            this.mainFormSignalLabel.ImageIndex = 0;
            this.mainFormSignalLabel.ImageList = this.mainFormImageList1;
            this.mainFormSignalLabel.Location = new System.Drawing.Point(490, 30);
            this.mainFormSignalLabel.Size = new System.Drawing.Size(24, 20);
            this.mainFormSignalLabel.TabIndex = 7;
            // 
            // mainFormBateryLabel
            // 
            this.mainFormBateryLabel.Name = "mainFormBateryLabel";
            this.mainFormBateryLabel.ImageIndex = 0;
            this.mainFormBateryLabel.ImageList = this.mainFormImageList1;
            this.mainFormBateryLabel.Location = new System.Drawing.Point(520, 30);
            this.mainFormBateryLabel.Size = new System.Drawing.Size(24, 20);
            this.mainFormBateryLabel.TabIndex = 8;
            // 
            // mainFormButton1
            // 
            this.mainFormButton1.Name = "mainFormButton1";
            this.mainFormButton1.Enabled = false;
            this.mainFormButton1.Location = new System.Drawing.Point(552, 27);
            this.mainFormButton1.Size = new System.Drawing.Size(110, 24);
            this.mainFormButton1.TabIndex = 9;
            this.mainFormButton1.UseVisualStyleBackColor = true;
            this.mainFormButton1.Tag = "TAG_SAVE_TO_UNIT";
            this.mainFormButton1.Text = "Save to unit";
            this.mainFormButton1.Click += new System.EventHandler(this.button1_Click);
            // 
            // mainFormButton2
            // 
            this.mainFormButton2.Name = "mainFormButton2";
            this.mainFormButton2.Enabled = false;
            this.mainFormButton2.Location = new System.Drawing.Point(666, 27);
            this.mainFormButton2.Size = new System.Drawing.Size(110, 24);
            this.mainFormButton2.TabIndex = 10;
            this.mainFormButton2.UseVisualStyleBackColor = true;
            this.mainFormButton2.Tag = "TAG_SAVE_TO_FILE";
            this.mainFormButton2.Text = "Save to file";
            this.mainFormButton2.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Location = new System.Drawing.Point(4, 56);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(776, 540);
            this.tabControl1.TabIndex = 11;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBox19);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(768, 514);
            this.tabPage1.TabIndex = 12;
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Tag = "TAG_PAGE1";
            this.tabPage1.Text = "Inputs and outputs";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.checkBox1);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Controls.Add(this.checkBox2);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.textBox5);
            this.tabPage2.Controls.Add(this.checkBox3);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.textBox6);
            this.tabPage2.Controls.Add(this.checkBox4);
            this.tabPage2.Controls.Add(this.checkBox9);
            this.tabPage2.Controls.Add(this.checkBox10);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.textBox23);
            this.tabPage2.Controls.Add(this.checkBox13);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.textBox14);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.textBox15);
            this.tabPage2.Controls.Add(this.checkBox5);
            this.tabPage2.Controls.Add(this.checkBox6);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.textBox16);
            this.tabPage2.Controls.Add(this.checkBox7);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.textBox17);
            this.tabPage2.Controls.Add(this.checkBox8);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.textBox18);
            this.tabPage2.Controls.Add(this.checkBox11);
            this.tabPage2.Controls.Add(this.checkBox12);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.textBox7);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.textBox13);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.textBox20);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.textBox21);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.textBox8);
            this.tabPage2.Controls.Add(this.textBox24);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(768, 514);
            this.tabPage2.TabIndex = 13;
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Tag = "TAG_PAGE2";
            this.tabPage2.Text = "Phones and settings";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.progressBar1);
            this.tabPage3.Controls.Add(this.label65);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(768, 514);
            this.tabPage3.TabIndex = 14;
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Tag = "TAG_PAGE3";
            this.tabPage3.Text = "Firmware";
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(8, 11);
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 15;
            this.label7.Tag = "TAG_UNIT_NAME";
            this.label7.Text = "Unit name";
            this.label7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(112, 8);
            this.textBox1.Size = new System.Drawing.Size(140, 20);
            this.textBox1.TabIndex = 16;
            this.textBox1.MaxLength = 16;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(272, 11);
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 17;
            this.label3.Tag = "TAG_ACCESS_CODE";
            this.label3.Text = "Access code";
            this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox19
            // 
            this.textBox19.Name = "textBox19";
            this.textBox19.Location = new System.Drawing.Point(376, 8);
            this.textBox19.Size = new System.Drawing.Size(60, 20);
            this.textBox19.TabIndex = 18;
            this.textBox19.MaxLength = 4;
            this.textBox19.PasswordChar = '*';
            this.textBox19.ReadOnly = true;
            this.textBox19.Enter += new System.EventHandler(this.textBoxes2_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.inputLineControl1);
            this.groupBox2.Controls.Add(this.inputLineControl2);
            this.groupBox2.Controls.Add(this.inputLineControl3);
            this.groupBox2.Controls.Add(this.inputLineControl4);
            this.groupBox2.Controls.Add(this.inputLineControl5);
            this.groupBox2.Controls.Add(this.inputLineControl6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Location = new System.Drawing.Point(4, 36);
            this.groupBox2.Size = new System.Drawing.Size(758, 159);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "TAG_INPUTS";
            this.groupBox2.Text = "Inputs: name, flags 1-9, time (mm:ss)";
            this.groupBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.outputLineControl1);
            this.groupBox3.Controls.Add(this.outputLineControl2);
            this.groupBox3.Controls.Add(this.outputLineControl3);
            this.groupBox3.Controls.Add(this.outputLineControl4);
            this.groupBox3.Controls.Add(this.outputLineControl5);
            this.groupBox3.Controls.Add(this.outputLineControl6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Location = new System.Drawing.Point(4, 200);
            this.groupBox3.Size = new System.Drawing.Size(758, 159);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Tag = "TAG_OUTPUTS";
            this.groupBox3.Text = "Outputs: name, on text, off text, flags 1-4, time (hh:mm:ss), jammer, LED";
            this.groupBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // inputLineControl1
            // 
            this.inputLineControl1.Name = "inputLineControl1";
            this.inputLineControl1.HwVersion = "A";
            this.inputLineControl1.Location = new System.Drawing.Point(6, 16);
            this.inputLineControl1.Size = new System.Drawing.Size(700, 22);
            this.inputLineControl1.TabIndex = 21;
            this.inputLineControl1.Text = "IN1";
            this.inputLineControl1.OnChecked += new System.EventHandler(this.inputLineControl1_OnChecked);
            this.inputLineControl1.OnValidationChanged += new System.EventHandler(this.inputLineControl1_OnValidationChanged);
            // 
            // inputLineControl2
            // 
            this.inputLineControl2.Name = "inputLineControl2";
            this.inputLineControl2.HwVersion = "A";
            this.inputLineControl2.Location = new System.Drawing.Point(6, 38);
            this.inputLineControl2.Size = new System.Drawing.Size(700, 22);
            this.inputLineControl2.TabIndex = 22;
            this.inputLineControl2.Text = "IN2";
            this.inputLineControl2.OnChecked += new System.EventHandler(this.inputLineControl2_OnChecked);
            this.inputLineControl2.OnValidationChanged += new System.EventHandler(this.inputLineControl1_OnValidationChanged);
            // 
            // inputLineControl3
            // 
            this.inputLineControl3.Name = "inputLineControl3";
            this.inputLineControl3.HwVersion = "A";
            this.inputLineControl3.Location = new System.Drawing.Point(6, 60);
            this.inputLineControl3.Size = new System.Drawing.Size(700, 22);
            this.inputLineControl3.TabIndex = 23;
            this.inputLineControl3.Text = "IN3";
            this.inputLineControl3.OnChecked += new System.EventHandler(this.inputLineControl3_OnChecked);
            this.inputLineControl3.OnValidationChanged += new System.EventHandler(this.inputLineControl1_OnValidationChanged);
            // 
            // inputLineControl4
            // 
            this.inputLineControl4.Name = "inputLineControl4";
            this.inputLineControl4.HwVersion = "A";
            this.inputLineControl4.Location = new System.Drawing.Point(6, 82);
            this.inputLineControl4.Size = new System.Drawing.Size(700, 22);
            this.inputLineControl4.TabIndex = 24;
            this.inputLineControl4.Text = "IN4";
            this.inputLineControl4.OnChecked += new System.EventHandler(this.inputLineControl4_OnChecked);
            this.inputLineControl4.OnValidationChanged += new System.EventHandler(this.inputLineControl1_OnValidationChanged);
            // 
            // inputLineControl5
            // 
            this.inputLineControl5.Name = "inputLineControl5";
            this.inputLineControl5.HwVersion = "A";
            this.inputLineControl5.Location = new System.Drawing.Point(6, 104);
            this.inputLineControl5.Size = new System.Drawing.Size(700, 22);
            this.inputLineControl5.TabIndex = 25;
            this.inputLineControl5.Text = "IN5";
            this.inputLineControl5.OnChecked += new System.EventHandler(this.inputLineControl5_OnChecked);
            this.inputLineControl5.OnValidationChanged += new System.EventHandler(this.inputLineControl1_OnValidationChanged);
            // 
            // inputLineControl6
            // 
            this.inputLineControl6.Name = "inputLineControl6";
            this.inputLineControl6.HwVersion = "A";
            this.inputLineControl6.Location = new System.Drawing.Point(6, 126);
            this.inputLineControl6.Size = new System.Drawing.Size(700, 22);
            this.inputLineControl6.TabIndex = 26;
            this.inputLineControl6.Text = "IN6";
            this.inputLineControl6.OnChecked += new System.EventHandler(this.inputLineControl6_OnChecked);
            this.inputLineControl6.OnValidationChanged += new System.EventHandler(this.inputLineControl1_OnValidationChanged);
            // 
            // outputLineControl1
            // 
            this.outputLineControl1.Name = "outputLineControl1";
            this.outputLineControl1.HwVersion = "A";
            this.outputLineControl1.Location = new System.Drawing.Point(6, 16);
            this.outputLineControl1.Size = new System.Drawing.Size(648, 22);
            this.outputLineControl1.TabIndex = 27;
            this.outputLineControl1.Text = "OUT1";
            this.outputLineControl1.OnChecked += new System.EventHandler(this.outputLineControl1_OnChecked);
            this.outputLineControl1.OnValidationChanged += new System.EventHandler(this.outputLineControl1_OnValidationChanged);
            // 
            // outputLineControl2
            // 
            this.outputLineControl2.Name = "outputLineControl2";
            this.outputLineControl2.HwVersion = "A";
            this.outputLineControl2.Location = new System.Drawing.Point(6, 38);
            this.outputLineControl2.Size = new System.Drawing.Size(648, 22);
            this.outputLineControl2.TabIndex = 28;
            this.outputLineControl2.Text = "OUT2";
            this.outputLineControl2.OnChecked += new System.EventHandler(this.outputLineControl2_OnChecked);
            this.outputLineControl2.OnValidationChanged += new System.EventHandler(this.outputLineControl1_OnValidationChanged);
            // 
            // outputLineControl3
            // 
            this.outputLineControl3.Name = "outputLineControl3";
            this.outputLineControl3.HwVersion = "A";
            this.outputLineControl3.Location = new System.Drawing.Point(6, 60);
            this.outputLineControl3.Size = new System.Drawing.Size(648, 22);
            this.outputLineControl3.TabIndex = 29;
            this.outputLineControl3.Text = "OUT3";
            this.outputLineControl3.OnChecked += new System.EventHandler(this.outputLineControl3_OnChecked);
            this.outputLineControl3.OnValidationChanged += new System.EventHandler(this.outputLineControl1_OnValidationChanged);
            // 
            // outputLineControl4
            // 
            this.outputLineControl4.Name = "outputLineControl4";
            this.outputLineControl4.HwVersion = "A";
            this.outputLineControl4.Location = new System.Drawing.Point(6, 82);
            this.outputLineControl4.Size = new System.Drawing.Size(648, 22);
            this.outputLineControl4.TabIndex = 30;
            this.outputLineControl4.Text = "OUT4";
            this.outputLineControl4.OnChecked += new System.EventHandler(this.outputLineControl4_OnChecked);
            this.outputLineControl4.OnValidationChanged += new System.EventHandler(this.outputLineControl1_OnValidationChanged);
            // 
            // outputLineControl5
            // 
            this.outputLineControl5.Name = "outputLineControl5";
            this.outputLineControl5.HwVersion = "A";
            this.outputLineControl5.Location = new System.Drawing.Point(6, 104);
            this.outputLineControl5.Size = new System.Drawing.Size(648, 22);
            this.outputLineControl5.TabIndex = 31;
            this.outputLineControl5.Text = "OUT5";
            this.outputLineControl5.OnChecked += new System.EventHandler(this.outputLineControl5_OnChecked);
            this.outputLineControl5.OnValidationChanged += new System.EventHandler(this.outputLineControl1_OnValidationChanged);
            // 
            // outputLineControl6
            // 
            this.outputLineControl6.Name = "outputLineControl6";
            this.outputLineControl6.HwVersion = "A";
            this.outputLineControl6.Location = new System.Drawing.Point(6, 126);
            this.outputLineControl6.Size = new System.Drawing.Size(648, 22);
            this.outputLineControl6.TabIndex = 32;
            this.outputLineControl6.Text = "OUT6";
            this.outputLineControl6.OnChecked += new System.EventHandler(this.outputLineControl6_OnChecked);
            this.outputLineControl6.OnValidationChanged += new System.EventHandler(this.outputLineControl1_OnValidationChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.phoneLineControl1);
            this.groupBox1.Controls.Add(this.phoneLineControl2);
            this.groupBox1.Controls.Add(this.phoneLineControl3);
            this.groupBox1.Controls.Add(this.phoneLineControl4);
            this.groupBox1.Controls.Add(this.phoneLineControl5);
            this.groupBox1.Controls.Add(this.phoneLineControl6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Size = new System.Drawing.Size(758, 159);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "TAG_PHONES";
            this.groupBox1.Text = "Phones: number, inputs 1-6, outputs 1-6";
            this.groupBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // phoneLineControl1
            // 
            this.phoneLineControl1.Name = "phoneLineControl1";
            this.phoneLineControl1.Location = new System.Drawing.Point(6, 16);
            this.phoneLineControl1.Size = new System.Drawing.Size(576, 22);
            this.phoneLineControl1.TabIndex = 34;
            this.phoneLineControl1.Text = "TEL1";
            this.phoneLineControl1.OnValidationChanged += new System.EventHandler(this.phoneLineControl1_OnValidationChanged);
            // 
            // phoneLineControl2
            // 
            this.phoneLineControl2.Name = "phoneLineControl2";
            this.phoneLineControl2.Location = new System.Drawing.Point(6, 38);
            this.phoneLineControl2.Size = new System.Drawing.Size(576, 22);
            this.phoneLineControl2.TabIndex = 35;
            this.phoneLineControl2.Text = "TEL2";
            this.phoneLineControl2.OnValidationChanged += new System.EventHandler(this.phoneLineControl1_OnValidationChanged);
            // 
            // phoneLineControl3
            // 
            this.phoneLineControl3.Name = "phoneLineControl3";
            this.phoneLineControl3.Location = new System.Drawing.Point(6, 60);
            this.phoneLineControl3.Size = new System.Drawing.Size(576, 22);
            this.phoneLineControl3.TabIndex = 36;
            this.phoneLineControl3.Text = "TEL3";
            this.phoneLineControl3.OnValidationChanged += new System.EventHandler(this.phoneLineControl1_OnValidationChanged);
            // 
            // phoneLineControl4
            // 
            this.phoneLineControl4.Name = "phoneLineControl4";
            this.phoneLineControl4.Location = new System.Drawing.Point(6, 82);
            this.phoneLineControl4.Size = new System.Drawing.Size(576, 22);
            this.phoneLineControl4.TabIndex = 37;
            this.phoneLineControl4.Text = "TEL4";
            this.phoneLineControl4.OnValidationChanged += new System.EventHandler(this.phoneLineControl1_OnValidationChanged);
            // 
            // phoneLineControl5
            // 
            this.phoneLineControl5.Name = "phoneLineControl5";
            this.phoneLineControl5.Location = new System.Drawing.Point(6, 104);
            this.phoneLineControl5.Size = new System.Drawing.Size(576, 22);
            this.phoneLineControl5.TabIndex = 38;
            this.phoneLineControl5.Text = "TEL5";
            this.phoneLineControl5.OnValidationChanged += new System.EventHandler(this.phoneLineControl1_OnValidationChanged);
            // 
            // phoneLineControl6
            // 
            this.phoneLineControl6.Name = "phoneLineControl6";
            this.phoneLineControl6.Location = new System.Drawing.Point(6, 126);
            this.phoneLineControl6.Size = new System.Drawing.Size(576, 22);
            this.phoneLineControl6.TabIndex = 39;
            this.phoneLineControl6.Text = "TEL6";
            this.phoneLineControl6.OnValidationChanged += new System.EventHandler(this.phoneLineControl1_OnValidationChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Location = new System.Drawing.Point(8, 172);
            this.checkBox1.Size = new System.Drawing.Size(210, 20);
            this.checkBox1.TabIndex = 40;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Tag = "TAG_OPTION1";
            this.checkBox1.Text = "Option 1";
            this.checkBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(8, 199);
            this.label4.Size = new System.Drawing.Size(150, 16);
            this.label4.TabIndex = 41;
            this.label4.Tag = "TAG_VALUE2";
            this.label4.Text = "Value 2 (8-12)";
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            this.textBox2.Location = new System.Drawing.Point(164, 196);
            this.textBox2.Size = new System.Drawing.Size(60, 20);
            this.textBox2.TabIndex = 42;
            this.textBox2.Text = "8";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Location = new System.Drawing.Point(8, 222);
            this.checkBox2.Size = new System.Drawing.Size(210, 20);
            this.checkBox2.TabIndex = 43;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Tag = "TAG_OPTION2";
            this.checkBox2.Text = "Option 2";
            this.checkBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(8, 249);
            this.label5.Size = new System.Drawing.Size(150, 16);
            this.label5.TabIndex = 44;
            this.label5.Tag = "TAG_VALUE3";
            this.label5.Text = "Value 3 (1-14)";
            this.label5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox3
            // 
            this.textBox3.Name = "textBox3";
            this.textBox3.Location = new System.Drawing.Point(164, 246);
            this.textBox3.Size = new System.Drawing.Size(60, 20);
            this.textBox3.TabIndex = 45;
            this.textBox3.Text = "1";
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(8, 275);
            this.label6.Size = new System.Drawing.Size(150, 16);
            this.label6.TabIndex = 46;
            this.label6.Tag = "TAG_VALUE5";
            this.label6.Text = "Value 5 (0-23)";
            this.label6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            this.textBox5.Location = new System.Drawing.Point(164, 272);
            this.textBox5.Size = new System.Drawing.Size(60, 20);
            this.textBox5.TabIndex = 47;
            this.textBox5.Text = "0";
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Location = new System.Drawing.Point(8, 298);
            this.checkBox3.Size = new System.Drawing.Size(210, 20);
            this.checkBox3.TabIndex = 48;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Tag = "TAG_OPTION3";
            this.checkBox3.Text = "Option 3";
            this.checkBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(8, 325);
            this.label8.Size = new System.Drawing.Size(150, 16);
            this.label8.TabIndex = 49;
            this.label8.Tag = "TAG_VALUE4";
            this.label8.Text = "Value 4 (2-1000)";
            this.label8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Location = new System.Drawing.Point(164, 322);
            this.textBox4.Size = new System.Drawing.Size(60, 20);
            this.textBox4.TabIndex = 50;
            this.textBox4.Text = "2";
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(8, 351);
            this.label9.Size = new System.Drawing.Size(150, 16);
            this.label9.TabIndex = 51;
            this.label9.Tag = "TAG_VALUE6";
            this.label9.Text = "Value 6 (0-250)";
            this.label9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            this.textBox6.Location = new System.Drawing.Point(164, 348);
            this.textBox6.Size = new System.Drawing.Size(60, 20);
            this.textBox6.TabIndex = 52;
            this.textBox6.Text = "0";
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Location = new System.Drawing.Point(8, 374);
            this.checkBox4.Size = new System.Drawing.Size(210, 20);
            this.checkBox4.TabIndex = 53;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Tag = "TAG_OPTION4";
            this.checkBox4.Text = "Option 4";
            this.checkBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // checkBox9
            // 
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Location = new System.Drawing.Point(8, 398);
            this.checkBox9.Size = new System.Drawing.Size(210, 20);
            this.checkBox9.TabIndex = 54;
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.Tag = "TAG_OPTION9";
            this.checkBox9.Text = "Option 9";
            this.checkBox9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // checkBox10
            // 
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Location = new System.Drawing.Point(8, 422);
            this.checkBox10.Size = new System.Drawing.Size(210, 20);
            this.checkBox10.TabIndex = 55;
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.Tag = "TAG_OPTION10";
            this.checkBox10.Text = "Option 10";
            this.checkBox10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(8, 449);
            this.label10.Size = new System.Drawing.Size(150, 16);
            this.label10.TabIndex = 56;
            this.label10.Tag = "TAG_VALUE23";
            this.label10.Text = "Value 23 (1-250)";
            this.label10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox23
            // 
            this.textBox23.Name = "textBox23";
            this.textBox23.Location = new System.Drawing.Point(164, 446);
            this.textBox23.Size = new System.Drawing.Size(60, 20);
            this.textBox23.TabIndex = 57;
            this.textBox23.Text = "1";
            this.textBox23.TextChanged += new System.EventHandler(this.textBox23_TextChanged);
            // 
            // checkBox13
            // 
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Location = new System.Drawing.Point(8, 472);
            this.checkBox13.Size = new System.Drawing.Size(210, 20);
            this.checkBox13.TabIndex = 58;
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.Tag = "TAG_OPTION13";
            this.checkBox13.Text = "Option 13";
            this.checkBox13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(262, 175);
            this.label11.Size = new System.Drawing.Size(90, 16);
            this.label11.TabIndex = 59;
            this.label11.Tag = "TAG_TEXT14";
            this.label11.Text = "Text 14";
            this.label11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox14
            // 
            this.textBox14.Name = "textBox14";
            this.textBox14.Location = new System.Drawing.Point(356, 172);
            this.textBox14.Size = new System.Drawing.Size(140, 20);
            this.textBox14.TabIndex = 60;
            this.textBox14.MaxLength = 16;
            this.textBox14.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(262, 201);
            this.label12.Size = new System.Drawing.Size(90, 16);
            this.label12.TabIndex = 61;
            this.label12.Tag = "TAG_TEXT15";
            this.label12.Text = "Text 15";
            this.label12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox15
            // 
            this.textBox15.Name = "textBox15";
            this.textBox15.Location = new System.Drawing.Point(356, 198);
            this.textBox15.Size = new System.Drawing.Size(140, 20);
            this.textBox15.TabIndex = 62;
            this.textBox15.MaxLength = 16;
            this.textBox15.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // checkBox5
            // 
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Location = new System.Drawing.Point(262, 224);
            this.checkBox5.Size = new System.Drawing.Size(210, 20);
            this.checkBox5.TabIndex = 63;
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Tag = "TAG_OPTION5";
            this.checkBox5.Text = "Option 5";
            this.checkBox5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            this.checkBox5.CheckStateChanged += new System.EventHandler(this.checkBox5_CheckStateChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Location = new System.Drawing.Point(262, 248);
            this.checkBox6.Size = new System.Drawing.Size(210, 20);
            this.checkBox6.TabIndex = 64;
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Tag = "TAG_OPTION6";
            this.checkBox6.Text = "Option 6";
            this.checkBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(262, 275);
            this.label13.Size = new System.Drawing.Size(150, 16);
            this.label13.TabIndex = 65;
            this.label13.Tag = "TAG_VALUE16";
            this.label13.Text = "Value 16 (0-250)";
            this.label13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox16
            // 
            this.textBox16.Name = "textBox16";
            this.textBox16.Location = new System.Drawing.Point(418, 272);
            this.textBox16.Size = new System.Drawing.Size(60, 20);
            this.textBox16.TabIndex = 66;
            this.textBox16.Text = "0";
            this.textBox16.TextChanged += new System.EventHandler(this.textBox16_TextChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Location = new System.Drawing.Point(262, 298);
            this.checkBox7.Size = new System.Drawing.Size(210, 20);
            this.checkBox7.TabIndex = 67;
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Tag = "TAG_OPTION7";
            this.checkBox7.Text = "Option 7";
            this.checkBox7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(262, 325);
            this.label14.Size = new System.Drawing.Size(150, 16);
            this.label14.TabIndex = 68;
            this.label14.Tag = "TAG_VALUE17";
            this.label14.Text = "Value 17 (0-250)";
            this.label14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox17
            // 
            this.textBox17.Name = "textBox17";
            this.textBox17.Location = new System.Drawing.Point(418, 322);
            this.textBox17.Size = new System.Drawing.Size(60, 20);
            this.textBox17.TabIndex = 69;
            this.textBox17.Text = "0";
            this.textBox17.TextChanged += new System.EventHandler(this.textBox17_TextChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Location = new System.Drawing.Point(262, 348);
            this.checkBox8.Size = new System.Drawing.Size(210, 20);
            this.checkBox8.TabIndex = 70;
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Tag = "TAG_OPTION8";
            this.checkBox8.Text = "Option 8";
            this.checkBox8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(262, 375);
            this.label15.Size = new System.Drawing.Size(150, 16);
            this.label15.TabIndex = 71;
            this.label15.Tag = "TAG_VALUE18";
            this.label15.Text = "Value 18 (0-250)";
            this.label15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox18
            // 
            this.textBox18.Name = "textBox18";
            this.textBox18.Location = new System.Drawing.Point(418, 372);
            this.textBox18.Size = new System.Drawing.Size(60, 20);
            this.textBox18.TabIndex = 72;
            this.textBox18.Text = "0";
            this.textBox18.TextChanged += new System.EventHandler(this.textBox18_TextChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Location = new System.Drawing.Point(262, 398);
            this.checkBox11.Size = new System.Drawing.Size(210, 20);
            this.checkBox11.TabIndex = 73;
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.Tag = "TAG_OPTION11";
            this.checkBox11.Text = "Option 11";
            this.checkBox11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            this.checkBox11.CheckStateChanged += new System.EventHandler(this.checkBox11_CheckStateChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Location = new System.Drawing.Point(262, 422);
            this.checkBox12.Size = new System.Drawing.Size(210, 20);
            this.checkBox12.TabIndex = 74;
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.Checked = true;
            this.checkBox12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox12.Tag = "TAG_OPTION12";
            this.checkBox12.Text = "Option 12";
            this.checkBox12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            this.checkBox12.CheckStateChanged += new System.EventHandler(this.checkBox12_CheckStateChanged);
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(262, 449);
            this.label16.Size = new System.Drawing.Size(90, 16);
            this.label16.TabIndex = 75;
            this.label16.Tag = "TAG_TEXT7";
            this.label16.Text = "Text 7";
            this.label16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox7
            // 
            this.textBox7.Name = "textBox7";
            this.textBox7.Location = new System.Drawing.Point(356, 446);
            this.textBox7.Size = new System.Drawing.Size(140, 20);
            this.textBox7.TabIndex = 76;
            this.textBox7.MaxLength = 16;
            this.textBox7.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(262, 475);
            this.label17.Size = new System.Drawing.Size(90, 16);
            this.label17.TabIndex = 77;
            this.label17.Tag = "TAG_TEXT13";
            this.label17.Text = "Text 13";
            this.label17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox13
            // 
            this.textBox13.Name = "textBox13";
            this.textBox13.Location = new System.Drawing.Point(356, 472);
            this.textBox13.Size = new System.Drawing.Size(140, 20);
            this.textBox13.TabIndex = 78;
            this.textBox13.MaxLength = 16;
            this.textBox13.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.comboBox1);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.textBox9);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.textBox11);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.textBox12);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.textBox10);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.textBox22);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Location = new System.Drawing.Point(516, 166);
            this.groupBox6.Size = new System.Drawing.Size(246, 176);
            this.groupBox6.TabIndex = 79;
            this.groupBox6.TabStop = false;
            this.groupBox6.Tag = "TAG_MEASUREMENT";
            this.groupBox6.Text = "Measurement";
            this.groupBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(8, 21);
            this.label18.Size = new System.Drawing.Size(100, 16);
            this.label18.TabIndex = 80;
            this.label18.Tag = "TAG_TYPE";
            this.label18.Text = "Type";
            this.label18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // comboBox1
            // 
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Location = new System.Drawing.Point(112, 18);
            this.comboBox1.MaxLength = 1;
            this.comboBox1.Size = new System.Drawing.Size(60, 21);
            this.comboBox1.TabIndex = 81;
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(8, 47);
            this.label19.Size = new System.Drawing.Size(100, 16);
            this.label19.TabIndex = 82;
            this.label19.Tag = "TAG_SCALE";
            this.label19.Text = "Scale";
            this.label19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox9
            // 
            this.textBox9.Name = "textBox9";
            this.textBox9.Location = new System.Drawing.Point(112, 44);
            this.textBox9.Size = new System.Drawing.Size(80, 20);
            this.textBox9.TabIndex = 83;
            this.textBox9.Text = "1";
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Location = new System.Drawing.Point(8, 73);
            this.label20.Size = new System.Drawing.Size(100, 16);
            this.label20.TabIndex = 84;
            this.label20.Tag = "TAG_VALUE11";
            this.label20.Text = "Value 11 (0-65535)";
            this.label20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            this.textBox11.Location = new System.Drawing.Point(112, 70);
            this.textBox11.Size = new System.Drawing.Size(80, 20);
            this.textBox11.TabIndex = 85;
            this.textBox11.Text = "0";
            this.textBox11.TextChanged += new System.EventHandler(this.textBox11_TextChanged);
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(8, 99);
            this.label21.Size = new System.Drawing.Size(100, 16);
            this.label21.TabIndex = 86;
            this.label21.Tag = "TAG_VALUE12";
            this.label21.Text = "Value 12 (0-65535)";
            this.label21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox12
            // 
            this.textBox12.Name = "textBox12";
            this.textBox12.Location = new System.Drawing.Point(112, 96);
            this.textBox12.Size = new System.Drawing.Size(80, 20);
            this.textBox12.TabIndex = 87;
            this.textBox12.Text = "0";
            this.textBox12.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(8, 125);
            this.label22.Size = new System.Drawing.Size(100, 16);
            this.label22.TabIndex = 88;
            this.label22.Tag = "TAG_TEXT10";
            this.label22.Text = "Text 10";
            this.label22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox10
            // 
            this.textBox10.Name = "textBox10";
            this.textBox10.Location = new System.Drawing.Point(112, 122);
            this.textBox10.Size = new System.Drawing.Size(80, 20);
            this.textBox10.TabIndex = 89;
            this.textBox10.MaxLength = 8;
            this.textBox10.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Location = new System.Drawing.Point(8, 151);
            this.label23.Size = new System.Drawing.Size(100, 16);
            this.label23.TabIndex = 90;
            this.label23.Tag = "TAG_TEXT22";
            this.label23.Text = "Text 22";
            this.label23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox22
            // 
            this.textBox22.Name = "textBox22";
            this.textBox22.Location = new System.Drawing.Point(112, 148);
            this.textBox22.Size = new System.Drawing.Size(80, 20);
            this.textBox22.TabIndex = 91;
            this.textBox22.MaxLength = 8;
            this.textBox22.Leave += new System.EventHandler(this.textBox_RemoveDiacritics_Leave);
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Location = new System.Drawing.Point(516, 351);
            this.label24.Size = new System.Drawing.Size(130, 16);
            this.label24.TabIndex = 92;
            this.label24.Tag = "TAG_NEW_CODE";
            this.label24.Text = "New access code";
            this.label24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox20
            // 
            this.textBox20.Name = "textBox20";
            this.textBox20.Location = new System.Drawing.Point(652, 348);
            this.textBox20.Size = new System.Drawing.Size(60, 20);
            this.textBox20.TabIndex = 93;
            this.textBox20.MaxLength = 4;
            this.textBox20.PasswordChar = '*';
            this.textBox20.TextChanged += new System.EventHandler(this.passTextBoxChanged_TextChanged);
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(516, 377);
            this.label25.Size = new System.Drawing.Size(130, 16);
            this.label25.TabIndex = 94;
            this.label25.Tag = "TAG_REPEAT_CODE";
            this.label25.Text = "Repeat the code";
            this.label25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox21
            // 
            this.textBox21.Name = "textBox21";
            this.textBox21.Location = new System.Drawing.Point(652, 374);
            this.textBox21.Size = new System.Drawing.Size(60, 20);
            this.textBox21.TabIndex = 95;
            this.textBox21.MaxLength = 4;
            this.textBox21.PasswordChar = '*';
            this.textBox21.TextChanged += new System.EventHandler(this.passTextBoxChanged_TextChanged);
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(516, 407);
            this.label28.Size = new System.Drawing.Size(100, 16);
            this.label28.TabIndex = 96;
            this.label28.Tag = "TAG_STATUS_VALUES";
            this.label28.Text = "Unit status";
            this.label28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // textBox8
            // 
            this.textBox8.Name = "textBox8";
            this.textBox8.Location = new System.Drawing.Point(622, 404);
            this.textBox8.Size = new System.Drawing.Size(60, 20);
            this.textBox8.TabIndex = 97;
            this.textBox8.ReadOnly = true;
            this.textBox8.Enter += new System.EventHandler(this.textBoxes2_Enter);
            // 
            // textBox24
            // 
            this.textBox24.Name = "textBox24";
            this.textBox24.Location = new System.Drawing.Point(686, 404);
            this.textBox24.Size = new System.Drawing.Size(60, 20);
            this.textBox24.TabIndex = 98;
            this.textBox24.ReadOnly = true;
            this.textBox24.Enter += new System.EventHandler(this.textBoxes2_Enter);
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Location = new System.Drawing.Point(516, 439);
            this.label26.Size = new System.Drawing.Size(100, 16);
            this.label26.TabIndex = 99;
            this.label26.Tag = "TAG_HW_VERSION";
            this.label26.Text = "Hardware";
            this.label26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.languageDef_MouseDown);
            // 
            // button1
            // 
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(622, 434);
            this.button1.Size = new System.Drawing.Size(60, 24);
            this.button1.TabIndex = 100;
            this.button1.Text = "HW A";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(686, 434);
            this.button2.Size = new System.Drawing.Size(60, 24);
            this.button2.TabIndex = 101;
            this.button2.Text = "HW B";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Location = new System.Drawing.Point(16, 40);
            this.progressBar1.Size = new System.Drawing.Size(730, 24);
            this.progressBar1.TabIndex = 102;
            // 
            // label65
            // 
            this.label65.Name = "label65";
            this.label65.Location = new System.Drawing.Point(16, 16);
            this.label65.Size = new System.Drawing.Size(730, 16);
            this.label65.TabIndex = 103;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.mainFormButton2);
            this.Controls.Add(this.mainFormButton1);
            this.Controls.Add(this.mainFormBateryLabel);
            this.Controls.Add(this.mainFormSignalLabel);
            this.Controls.Add(this.mainFormVersionTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mainFormOperatorTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mainFormStateLabel);
            this.Controls.Add(this.mainFormMenuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mainFormMenuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "uGate3";
            this.mainFormMenuStrip1.ResumeLayout(false);
            this.mainFormMenuStrip1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip mainFormToolTip1;
        private System.Windows.Forms.Timer mainFormTimerStatus;
        private System.Windows.Forms.ImageList mainFormImageList1;
        private System.Windows.Forms.OpenFileDialog mainFormOpenFileDialog1;
        private System.Windows.Forms.SaveFileDialog mainFormSaveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFwToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strana1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem strana2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainFormCheckSwToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainFormCheckFwToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoCheckSwToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoCheckFwToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem czLangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enLangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainFormEditLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mainFormMenuStripAboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugConfigRegistryTolStripMenuItem;
        private System.Windows.Forms.MenuStrip mainFormMenuStrip1;
        private System.Windows.Forms.Label mainFormStateLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mainFormOperatorTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mainFormVersionTextBox;
        private System.Windows.Forms.Label mainFormSignalLabel;
        private System.Windows.Forms.Label mainFormBateryLabel;
        private System.Windows.Forms.Button mainFormButton1;
        private System.Windows.Forms.Button mainFormButton2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private CyraTro.Core.InputLineControl inputLineControl1;
        private CyraTro.Core.InputLineControl inputLineControl2;
        private CyraTro.Core.InputLineControl inputLineControl3;
        private CyraTro.Core.InputLineControl inputLineControl4;
        private CyraTro.Core.InputLineControl inputLineControl5;
        private CyraTro.Core.InputLineControl inputLineControl6;
        private CyraTro.Core.OutputLineControl outputLineControl1;
        private CyraTro.Core.OutputLineControl outputLineControl2;
        private CyraTro.Core.OutputLineControl outputLineControl3;
        private CyraTro.Core.OutputLineControl outputLineControl4;
        private CyraTro.Core.OutputLineControl outputLineControl5;
        private CyraTro.Core.OutputLineControl outputLineControl6;
        private System.Windows.Forms.GroupBox groupBox1;
        private CyraTro.Core.PhoneLineControl phoneLineControl1;
        private CyraTro.Core.PhoneLineControl phoneLineControl2;
        private CyraTro.Core.PhoneLineControl phoneLineControl3;
        private CyraTro.Core.PhoneLineControl phoneLineControl4;
        private CyraTro.Core.PhoneLineControl phoneLineControl5;
        private CyraTro.Core.PhoneLineControl phoneLineControl6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label65;

        private UsbDevice m_USB;
        private CyraTro.Core.RegistryManager m_registry;
        private CyraTro.Core.TranslatorObject m_translator;
        private CyraTro.Updater.UpdateChecker m_swUpdater;
        private CyraTro.Updater.UpdateChecker m_fwUpdater;
        private CyraTro.Core.LoginForm m_loginForm;
        private CyraTro.Core.TokenWaitForm m_waitForm;
        private CyraTro.Core.DataMapObject m_dataConfigMap;
        private CyraTro.Core.DataMapObject m_dataStatusMap;
        private CyraTro.Core.DataMapObject m_savedDataConfigMap;
        private System.Collections.Generic.List<CyraTro.Core.PerypheryObject> m_perypheries;
        private System.Collections.Generic.Dictionary<string, bool> m_validateDictonary;
        private System.Windows.Forms.TextBox m_hwVersion;
        private System.Windows.Forms.TextBox m_coeficient;
        private System.Windows.Forms.TextBox m_decimal;
        private string m_languageString;
        private bool m_logged;
        private bool m_connected;
        private bool m_versionChecked;
        private bool m_flagCorrectData;
    }
}
