using System.Collections.Generic;
using MiscClass;
using RegisterInformation;

namespace PowerCodeComparator
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        //file and device state shared by the tabs
        string deviceType = "";
        string fileExt = "";
        string filePath = "";
        string filePath_add = "";
        string filePath_reg = "";
        string filePath_config = "";
        string lbSlaveAddress = "Slave Address:";
        int supported_device = 0;
        int numDif = 0;
        int fp1Ssize1 = 1, fp1Ssize2 = 1, fp2Ssize1 = 1, fp2Ssize2 = 1;
        int fp1SmapSize1 = 1, fp1SmapSize2 = 1, fp2SmapSize1 = 1, fp2SmapSize2 = 1;
        string[] supportedDevices = { "XDPE15254C", "XDPE15254D", "XDPE15284C", "XDPE15284D", "XDPE152C4C", "XDPE152C4D", "XDPE19283B", "XDPE19283C",
            "XDPE19284B", "XDPE19284C", "XDPE192A3B", "XDPE192A3C", "XDPE192C3B", "XDPE192C3C", "XDPE192C4B", "XDPE192C4C" };
        List<PSFvalue> PSFfill = new List<PSFvalue>();
        List<PSFvalue> PSFfill_base = new List<PSFvalue>();
        List<XVlist> XV_list = new List<XVlist>();
        List<Register> RegisterNameValue = new List<Register>();
        List<Register> PMBusPartialRegisterNameValue = new List<Register>();
        List<DataGridValue> DgFile1 = new List<DataGridValue>();
        List<DataGridValue> DgFile2 = new List<DataGridValue>();
        List<string> xlDlgField1 = new List<string>();
        List<string> xlDlgField2 = new List<string>();
        List<Device> DeviceList2 = new List<Device>();
        List<Device> DeviceList1_add = new List<Device>();
        List<Device> DeviceList2_add = new List<Device>();
        VRComm.clVRController Controller;

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem engineeringLoginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.OpenFileDialog ofd_psf;
        private System.Windows.Forms.Button bFindDevice;
        private System.Windows.Forms.TabPage tabPage_compareSettings;
        private System.Windows.Forms.TextBox tbFile1;
        private System.Windows.Forms.Button bLoadFile1;
        private System.Windows.Forms.Label lbSlaveAddress1;
        private System.Windows.Forms.ComboBox cbSlaveAddress1;
        private System.Windows.Forms.TextBox tbFile2;
        private System.Windows.Forms.Button bLoadFile2;
        private System.Windows.Forms.Label lbSlaveAddress2;
        private System.Windows.Forms.ComboBox cbSlaveAddress2;
        private System.Windows.Forms.CheckBox cbEnAllFields;
        private System.Windows.Forms.TextBox tbNumDif;
        private System.Windows.Forms.TextBox tbMsg;
        private System.Windows.Forms.Button bSaveResult;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.TabPage tabPage_compareAdd;
        private System.Windows.Forms.TextBox tbFile1_add;
        private System.Windows.Forms.Button bLoadFile1_add;
        private System.Windows.Forms.ComboBox cbSlaveAddress1_add;
        private System.Windows.Forms.TextBox tbFile2_add;
        private System.Windows.Forms.Button bLoadFile2_add;
        private System.Windows.Forms.ComboBox cbSlaveAddress2_add;
        private System.Windows.Forms.CheckBox cbEnAllFields_add;
        private System.Windows.Forms.TextBox tbNumDif_Add;
        private System.Windows.Forms.TextBox tbMsg_add;
        private System.Windows.Forms.Button bSaveResult_add;
        private System.Windows.Forms.DataGridView dataGridView_Compare_Add;
        private System.Windows.Forms.TabPage tabPage_configCheck;
        private System.Windows.Forms.TextBox tbFile1_config;
        private System.Windows.Forms.Button bLoadFile1_config;
        private System.Windows.Forms.Label lbSlaveAddress1_config;
        private System.Windows.Forms.TabPage tabPage_findRegister;
        private System.Windows.Forms.Label lbRegName;
        private System.Windows.Forms.TextBox tboxRegName;
        private System.Windows.Forms.Label lbFieldName;
        private System.Windows.Forms.TextBox tboxFieldName;
        private System.Windows.Forms.DataGridView dataGridViewFindRegister;
        private System.Windows.Forms.TabPage tabPage_compareReg;
        private System.Windows.Forms.TextBox tbFile1_reg;
        private System.Windows.Forms.Button bLoadFile1_reg;
        private System.Windows.Forms.TextBox tbFile2_reg;
        private System.Windows.Forms.Button bLoadFile2_reg;

        public FormMain()
        {
            InitializeComponent();
            DeviceList1 = new List<Device>();
            DeviceList1_reg = new List<Device>();
            DeviceList2_reg = new List<Device>();
            dgFile_checker = new List<DataGridValue>();
            ConfigRule = new ConfigRuleChecker.clConfigRuleList();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.engineeringLoginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extParFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.ofd_psf = new System.Windows.Forms.OpenFileDialog();
            this.bFindDevice = new System.Windows.Forms.Button();
            this.tabPage_compareSettings = new System.Windows.Forms.TabPage();
            this.tbFile1 = new System.Windows.Forms.TextBox();
            this.bLoadFile1 = new System.Windows.Forms.Button();
            this.lbSlaveAddress1 = new System.Windows.Forms.Label();
            this.cbSlaveAddress1 = new System.Windows.Forms.ComboBox();
            this.tbFile2 = new System.Windows.Forms.TextBox();
            this.bLoadFile2 = new System.Windows.Forms.Button();
            this.lbSlaveAddress2 = new System.Windows.Forms.Label();
            this.cbSlaveAddress2 = new System.Windows.Forms.ComboBox();
            this.cbEnAllFields = new System.Windows.Forms.CheckBox();
            this.tbNumDif = new System.Windows.Forms.TextBox();
            this.tbMsg = new System.Windows.Forms.TextBox();
            this.bSaveResult = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.tabPage_compareAdd = new System.Windows.Forms.TabPage();
            this.tbFile1_add = new System.Windows.Forms.TextBox();
            this.bLoadFile1_add = new System.Windows.Forms.Button();
            this.cbSlaveAddress1_add = new System.Windows.Forms.ComboBox();
            this.tbFile2_add = new System.Windows.Forms.TextBox();
            this.bLoadFile2_add = new System.Windows.Forms.Button();
            this.cbSlaveAddress2_add = new System.Windows.Forms.ComboBox();
            this.cbEnAllFields_add = new System.Windows.Forms.CheckBox();
            this.tbNumDif_Add = new System.Windows.Forms.TextBox();
            this.tbMsg_add = new System.Windows.Forms.TextBox();
            this.bSaveResult_add = new System.Windows.Forms.Button();
            this.dataGridView_Compare_Add = new System.Windows.Forms.DataGridView();
            this.tabPage_configCheck = new System.Windows.Forms.TabPage();
            this.tbFile1_config = new System.Windows.Forms.TextBox();
            this.bLoadFile1_config = new System.Windows.Forms.Button();
            this.lbSlaveAddress1_config = new System.Windows.Forms.Label();
            this.cbSlaveAddress1_config = new System.Windows.Forms.ComboBox();
            this.cbChecker = new System.Windows.Forms.CheckBox();
            this.bSaveResult_checker = new System.Windows.Forms.Button();
            this.dataGridView_config = new System.Windows.Forms.DataGridView();
            this.tabPage_findRegister = new System.Windows.Forms.TabPage();
            this.lbRegName = new System.Windows.Forms.Label();
            this.tboxRegName = new System.Windows.Forms.TextBox();
            this.lbFieldName = new System.Windows.Forms.Label();
            this.tboxFieldName = new System.Windows.Forms.TextBox();
            this.dataGridViewFindRegister = new System.Windows.Forms.DataGridView();
            this.tabPage_compareReg = new System.Windows.Forms.TabPage();
            this.tbFile1_reg = new System.Windows.Forms.TextBox();
            this.bLoadFile1_reg = new System.Windows.Forms.Button();
            this.cbSlaveAddress1_reg = new System.Windows.Forms.ComboBox();
            this.tbFile2_reg = new System.Windows.Forms.TextBox();
            this.bLoadFile2_reg = new System.Windows.Forms.Button();
            this.cbSlaveAddress2_reg = new System.Windows.Forms.ComboBox();
            this.cbEnAllFields_reg = new System.Windows.Forms.CheckBox();
            this.tbNumDif_Reg = new System.Windows.Forms.TextBox();
            this.tbMsg1 = new System.Windows.Forms.TextBox();
            this.bSaveResult_reg = new System.Windows.Forms.Button();
            this.dataGridView_Compare_Reg = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            //
            // menuStrip
            //
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.engineeringLoginToolStripMenuItem,
                this.extParFileToolStripMenuItem,
                this.aboutToolStripMenuItem,
                this.exitToolStripMenuItem});
            this.engineeringLoginToolStripMenuItem.Text = "Engineering Login";
            this.engineeringLoginToolStripMenuItem.Click += new System.EventHandler(this.engineeringLoginToolStripMenuItem_Click);
            this.extParFileToolStripMenuItem.Text = "Export";
            this.extParFileToolStripMenuItem.Visible = false;
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.about_Click);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.FormMain_Exit);
            //
            // tabControl
            //
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.Location = new System.Drawing.Point(4, 56);
            this.tabControl.Size = new System.Drawing.Size(996, 600);
            this.tabControl.TabPages.Add(this.tabPage_compareSettings);
            this.tabControl.TabPages.Add(this.tabPage_compareAdd);
            this.tabControl.TabPages.Add(this.tabPage_configCheck);
            this.tabControl.TabPages.Add(this.tabPage_findRegister);
            //
            // bFindDevice
            //
            this.bFindDevice.Location = new System.Drawing.Point(8, 28);
            this.bFindDevice.Size = new System.Drawing.Size(100, 23);
            this.bFindDevice.Text = "Find Device";
            this.bFindDevice.Click += new System.EventHandler(this.bFindDevice_Click);
            // tabPage_compareSettings
            this.tabPage_compareSettings.Text = "Settings Compare";
            this.tabPage_compareSettings.UseVisualStyleBackColor = true;
            this.tbFile1.Location = new System.Drawing.Point(8, 8);
            this.tbFile1.Size = new System.Drawing.Size(520, 20);
            this.tbFile1.ReadOnly = true;
            this.tabPage_compareSettings.Controls.Add(this.tbFile1);
            this.bLoadFile1.Location = new System.Drawing.Point(536, 7);
            this.bLoadFile1.Size = new System.Drawing.Size(100, 23);
            this.bLoadFile1.Text = "Load File 1";
            this.tabPage_compareSettings.Controls.Add(this.bLoadFile1);
            this.bLoadFile1.Click += new System.EventHandler(this.bLoadFile1_Click);
            this.lbSlaveAddress1.Location = new System.Drawing.Point(644, 11);
            this.lbSlaveAddress1.Size = new System.Drawing.Size(90, 20);
            this.lbSlaveAddress1.Text = "Slave Address:";
            this.tabPage_compareSettings.Controls.Add(this.lbSlaveAddress1);
            this.cbSlaveAddress1.Location = new System.Drawing.Point(740, 8);
            this.cbSlaveAddress1.Size = new System.Drawing.Size(240, 21);
            this.tabPage_compareSettings.Controls.Add(this.cbSlaveAddress1);
            this.cbSlaveAddress1.SelectedIndexChanged += new System.EventHandler(this.cbSlaveAddress1_SelectedIndexChanged);
            this.tbFile2.Location = new System.Drawing.Point(8, 36);
            this.tbFile2.Size = new System.Drawing.Size(520, 20);
            this.tbFile2.ReadOnly = true;
            this.tabPage_compareSettings.Controls.Add(this.tbFile2);
            this.bLoadFile2.Location = new System.Drawing.Point(536, 35);
            this.bLoadFile2.Size = new System.Drawing.Size(100, 23);
            this.bLoadFile2.Text = "Load File 2";
            this.tabPage_compareSettings.Controls.Add(this.bLoadFile2);
            this.bLoadFile2.Click += new System.EventHandler(this.bLoadFile2_Click);
            this.lbSlaveAddress2.Location = new System.Drawing.Point(644, 39);
            this.lbSlaveAddress2.Size = new System.Drawing.Size(90, 20);
            this.lbSlaveAddress2.Text = "Slave Address:";
            this.tabPage_compareSettings.Controls.Add(this.lbSlaveAddress2);
            this.cbSlaveAddress2.Location = new System.Drawing.Point(740, 36);
            this.cbSlaveAddress2.Size = new System.Drawing.Size(240, 21);
            this.tabPage_compareSettings.Controls.Add(this.cbSlaveAddress2);
            this.cbSlaveAddress2.SelectedIndexChanged += new System.EventHandler(this.cbSlaveAddress2_SelectedIndexChanged);
            this.cbEnAllFields.Location = new System.Drawing.Point(8, 64);
            this.cbEnAllFields.Size = new System.Drawing.Size(200, 20);
            this.cbEnAllFields.Text = "Show differences only";
            this.tabPage_compareSettings.Controls.Add(this.cbEnAllFields);
            this.cbEnAllFields.CheckedChanged += new System.EventHandler(this.cbEnAllFields_CheckedChanged);
            this.tbNumDif.Location = new System.Drawing.Point(216, 64);
            this.tbNumDif.Size = new System.Drawing.Size(160, 20);
            this.tbNumDif.ReadOnly = true;
            this.tbNumDif.Visible = false;
            this.tbNumDif.ForeColor = System.Drawing.Color.Red;
            this.tabPage_compareSettings.Controls.Add(this.tbNumDif);
            this.tbMsg.Location = new System.Drawing.Point(384, 64);
            this.tbMsg.Size = new System.Drawing.Size(360, 20);
            this.tbMsg.Text = "Incompatible configuration files cannot be compared.";
            this.tbMsg.ReadOnly = true;
            this.tbMsg.Visible = false;
            this.tabPage_compareSettings.Controls.Add(this.tbMsg);
            this.bSaveResult.Location = new System.Drawing.Point(880, 62);
            this.bSaveResult.Size = new System.Drawing.Size(100, 23);
            this.bSaveResult.Text = "Save Result";
            this.bSaveResult.Enabled = false;
            this.tabPage_compareSettings.Controls.Add(this.bSaveResult);
            this.bSaveResult.Click += (sender, e) => copyAlltoClipboard(this.dataGridView2);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView2_0", Width = 190, HeaderText = "Dialog" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView2_1", Width = 190, HeaderText = "Loop" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView2_2", Width = 190, HeaderText = "Field" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView2_3", Width = 190, HeaderText = "File 1" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView2_4", Width = 190, HeaderText = "File 2" }
            });
            this.dataGridView2.Location = new System.Drawing.Point(8, 92);
            this.dataGridView2.Size = new System.Drawing.Size(972, 460);
            this.tabPage_compareSettings.Controls.Add(this.dataGridView2);
            // tabPage_compareAdd
            this.tabPage_compareAdd.Text = "Register Compare by Address";
            this.tabPage_compareAdd.UseVisualStyleBackColor = true;
            this.tbFile1_add.Location = new System.Drawing.Point(8, 8);
            this.tbFile1_add.Size = new System.Drawing.Size(520, 20);
            this.tbFile1_add.ReadOnly = true;
            this.tabPage_compareAdd.Controls.Add(this.tbFile1_add);
            this.bLoadFile1_add.Location = new System.Drawing.Point(536, 7);
            this.bLoadFile1_add.Size = new System.Drawing.Size(100, 23);
            this.bLoadFile1_add.Text = "Load File 1";
            this.tabPage_compareAdd.Controls.Add(this.bLoadFile1_add);
            this.bLoadFile1_add.Click += new System.EventHandler(this.bLoadFile1_add_Click);
            this.cbSlaveAddress1_add.Location = new System.Drawing.Point(740, 8);
            this.cbSlaveAddress1_add.Size = new System.Drawing.Size(240, 21);
            this.tabPage_compareAdd.Controls.Add(this.cbSlaveAddress1_add);
            this.cbSlaveAddress1_add.SelectedIndexChanged += new System.EventHandler(this.cbSlaveAddress1_add_SelectedIndexChanged);
            this.tbFile2_add.Location = new System.Drawing.Point(8, 36);
            this.tbFile2_add.Size = new System.Drawing.Size(520, 20);
            this.tbFile2_add.ReadOnly = true;
            this.tabPage_compareAdd.Controls.Add(this.tbFile2_add);
            this.bLoadFile2_add.Location = new System.Drawing.Point(536, 35);
            this.bLoadFile2_add.Size = new System.Drawing.Size(100, 23);
            this.bLoadFile2_add.Text = "Load File 2";
            this.tabPage_compareAdd.Controls.Add(this.bLoadFile2_add);
            this.bLoadFile2_add.Click += new System.EventHandler(this.bLoadFile2_add_Click);
            this.cbSlaveAddress2_add.Location = new System.Drawing.Point(740, 36);
            this.cbSlaveAddress2_add.Size = new System.Drawing.Size(240, 21);
            this.tabPage_compareAdd.Controls.Add(this.cbSlaveAddress2_add);
            this.cbSlaveAddress2_add.SelectedIndexChanged += new System.EventHandler(this.cbSlaveAddress2_add_SelectedIndexChanged);
            this.cbEnAllFields_add.Location = new System.Drawing.Point(8, 64);
            this.cbEnAllFields_add.Size = new System.Drawing.Size(200, 20);
            this.cbEnAllFields_add.Text = "Show differences only";
            this.tabPage_compareAdd.Controls.Add(this.cbEnAllFields_add);
            this.cbEnAllFields_add.CheckedChanged += new System.EventHandler(this.cbEnAllFields_add_CheckedChanged);
            this.tbNumDif_Add.Location = new System.Drawing.Point(216, 64);
            this.tbNumDif_Add.Size = new System.Drawing.Size(160, 20);
            this.tbNumDif_Add.ReadOnly = true;
            this.tbNumDif_Add.Visible = false;
            this.tbNumDif_Add.ForeColor = System.Drawing.Color.Red;
            this.tabPage_compareAdd.Controls.Add(this.tbNumDif_Add);
            this.tbMsg_add.Location = new System.Drawing.Point(384, 64);
            this.tbMsg_add.Size = new System.Drawing.Size(360, 20);
            this.tbMsg_add.Text = "Devices of different types cannot be compared.";
            this.tbMsg_add.ReadOnly = true;
            this.tbMsg_add.Visible = false;
            this.tabPage_compareAdd.Controls.Add(this.tbMsg_add);
            this.bSaveResult_add.Location = new System.Drawing.Point(880, 62);
            this.bSaveResult_add.Size = new System.Drawing.Size(100, 23);
            this.bSaveResult_add.Text = "Save Result";
            this.bSaveResult_add.Enabled = false;
            this.tabPage_compareAdd.Controls.Add(this.bSaveResult_add);
            this.bSaveResult_add.Click += (sender, e) => copyAlltoClipboard(this.dataGridView_Compare_Add);
            this.dataGridView_Compare_Add.AllowUserToAddRows = false;
            this.dataGridView_Compare_Add.ReadOnly = true;
            this.dataGridView_Compare_Add.RowHeadersVisible = false;
            this.dataGridView_Compare_Add.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView_Compare_Add.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_Compare_Add_0", Width = 316, HeaderText = "Address" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_Compare_Add_1", Width = 316, HeaderText = "File 1" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_Compare_Add_2", Width = 316, HeaderText = "File 2" }
            });
            this.dataGridView_Compare_Add.Location = new System.Drawing.Point(8, 92);
            this.dataGridView_Compare_Add.Size = new System.Drawing.Size(972, 460);
            this.tabPage_compareAdd.Controls.Add(this.dataGridView_Compare_Add);
            // tabPage_configCheck
            this.tabPage_configCheck.Text = "Configuration Check";
            this.tabPage_configCheck.UseVisualStyleBackColor = true;
            this.tbFile1_config.Location = new System.Drawing.Point(8, 8);
            this.tbFile1_config.Size = new System.Drawing.Size(520, 20);
            this.tbFile1_config.ReadOnly = true;
            this.tabPage_configCheck.Controls.Add(this.tbFile1_config);
            this.bLoadFile1_config.Location = new System.Drawing.Point(536, 7);
            this.bLoadFile1_config.Size = new System.Drawing.Size(100, 23);
            this.bLoadFile1_config.Text = "Load File 1";
            this.tabPage_configCheck.Controls.Add(this.bLoadFile1_config);
            this.bLoadFile1_config.Click += new System.EventHandler(this.bLoadFile1_config_Click);
            this.lbSlaveAddress1_config.Location = new System.Drawing.Point(644, 11);
            this.lbSlaveAddress1_config.Size = new System.Drawing.Size(90, 20);
            this.lbSlaveAddress1_config.Text = "Slave Address:";
            this.tabPage_configCheck.Controls.Add(this.lbSlaveAddress1_config);
            this.cbSlaveAddress1_config.Location = new System.Drawing.Point(740, 8);
            this.cbSlaveAddress1_config.Size = new System.Drawing.Size(240, 21);
            this.tabPage_configCheck.Controls.Add(this.cbSlaveAddress1_config);
            this.cbSlaveAddress1_config.SelectedIndexChanged += new System.EventHandler(this.cbSlaveAddress1_config_SelectedIndexChanged);
            this.cbChecker.Location = new System.Drawing.Point(8, 64);
            this.cbChecker.Size = new System.Drawing.Size(200, 20);
            this.cbChecker.Text = "Show rule breaks only";
            this.tabPage_configCheck.Controls.Add(this.cbChecker);
            this.cbChecker.CheckedChanged += new System.EventHandler(this.cbChecker_CheckedChanged);
            this.bSaveResult_checker.Location = new System.Drawing.Point(880, 62);
            this.bSaveResult_checker.Size = new System.Drawing.Size(100, 23);
            this.bSaveResult_checker.Text = "Save Result";
            this.bSaveResult_checker.Enabled = false;
            this.tabPage_configCheck.Controls.Add(this.bSaveResult_checker);
            this.bSaveResult_checker.Click += (sender, e) => copyAlltoClipboard(this.dataGridView_config);
            this.dataGridView_config.AllowUserToAddRows = false;
            this.dataGridView_config.ReadOnly = true;
            this.dataGridView_config.RowHeadersVisible = false;
            this.dataGridView_config.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView_config.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_config_0", Width = 158, HeaderText = "Dialog" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_config_1", Width = 158, HeaderText = "Loop" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_config_2", Width = 158, HeaderText = "Field" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_config_3", Width = 158, HeaderText = "Value" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_config_4", Width = 158, HeaderText = "Expected" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_config_5", Width = 158, HeaderText = "Comment" }
            });
            this.dataGridView_config.Location = new System.Drawing.Point(8, 92);
            this.dataGridView_config.Size = new System.Drawing.Size(972, 460);
            this.tabPage_configCheck.Controls.Add(this.dataGridView_config);
            // tabPage_findRegister
            this.tabPage_findRegister.Text = "Find Register";
            this.tabPage_findRegister.UseVisualStyleBackColor = true;
            this.lbRegName.Location = new System.Drawing.Point(8, 11);
            this.lbRegName.Size = new System.Drawing.Size(100, 20);
            this.lbRegName.Text = "Register name:";
            this.tabPage_findRegister.Controls.Add(this.lbRegName);
            this.tboxRegName.Location = new System.Drawing.Point(110, 8);
            this.tboxRegName.Size = new System.Drawing.Size(300, 20);
            this.tabPage_findRegister.Controls.Add(this.tboxRegName);
            this.tboxRegName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxRegName_KeyDown);
            this.lbFieldName.Location = new System.Drawing.Point(8, 39);
            this.lbFieldName.Size = new System.Drawing.Size(100, 20);
            this.lbFieldName.Text = "Field name:";
            this.tabPage_findRegister.Controls.Add(this.lbFieldName);
            this.tboxFieldName.Location = new System.Drawing.Point(110, 36);
            this.tboxFieldName.Size = new System.Drawing.Size(300, 20);
            this.tabPage_findRegister.Controls.Add(this.tboxFieldName);
            this.tboxFieldName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxFieldName_KeyDown);
            this.dataGridViewFindRegister.AllowUserToAddRows = false;
            this.dataGridViewFindRegister.ReadOnly = true;
            this.dataGridViewFindRegister.RowHeadersVisible = false;
            this.dataGridViewFindRegister.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewFindRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridViewFindRegister_0", Width = 316, HeaderText = "Register" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridViewFindRegister_1", Width = 316, HeaderText = "Dialog" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridViewFindRegister_2", Width = 316, HeaderText = "Field" }
            });
            this.dataGridViewFindRegister.Location = new System.Drawing.Point(8, 92);
            this.dataGridViewFindRegister.Size = new System.Drawing.Size(972, 460);
            this.tabPage_findRegister.Controls.Add(this.dataGridViewFindRegister);
            // tabPage_compareReg
            this.tabPage_compareReg.Text = "Register Compare";
            this.tabPage_compareReg.UseVisualStyleBackColor = true;
            this.tbFile1_reg.Location = new System.Drawing.Point(8, 8);
            this.tbFile1_reg.Size = new System.Drawing.Size(520, 20);
            this.tbFile1_reg.ReadOnly = true;
            this.tabPage_compareReg.Controls.Add(this.tbFile1_reg);
            this.bLoadFile1_reg.Location = new System.Drawing.Point(536, 7);
            this.bLoadFile1_reg.Size = new System.Drawing.Size(100, 23);
            this.bLoadFile1_reg.Text = "Load File 1";
            this.tabPage_compareReg.Controls.Add(this.bLoadFile1_reg);
            this.bLoadFile1_reg.Click += new System.EventHandler(this.bLoadFile1_reg_Click);
            this.cbSlaveAddress1_reg.Location = new System.Drawing.Point(740, 8);
            this.cbSlaveAddress1_reg.Size = new System.Drawing.Size(240, 21);
            this.tabPage_compareReg.Controls.Add(this.cbSlaveAddress1_reg);
            this.cbSlaveAddress1_reg.SelectedIndexChanged += new System.EventHandler(this.cbSlaveAddress1_reg_SelectedIndexChanged);
            this.tbFile2_reg.Location = new System.Drawing.Point(8, 36);
            this.tbFile2_reg.Size = new System.Drawing.Size(520, 20);
            this.tbFile2_reg.ReadOnly = true;
            this.tabPage_compareReg.Controls.Add(this.tbFile2_reg);
            this.bLoadFile2_reg.Location = new System.Drawing.Point(536, 35);
            this.bLoadFile2_reg.Size = new System.Drawing.Size(100, 23);
            this.bLoadFile2_reg.Text = "Load File 2";
            this.tabPage_compareReg.Controls.Add(this.bLoadFile2_reg);
            this.bLoadFile2_reg.Click += new System.EventHandler(this.bLoadFile2_reg_Click);
            this.cbSlaveAddress2_reg.Location = new System.Drawing.Point(740, 36);
            this.cbSlaveAddress2_reg.Size = new System.Drawing.Size(240, 21);
            this.tabPage_compareReg.Controls.Add(this.cbSlaveAddress2_reg);
            this.cbSlaveAddress2_reg.SelectedIndexChanged += new System.EventHandler(this.cbSlaveAddress2_reg_SelectedIndexChanged);
            this.cbEnAllFields_reg.Location = new System.Drawing.Point(8, 64);
            this.cbEnAllFields_reg.Size = new System.Drawing.Size(200, 20);
            this.cbEnAllFields_reg.Text = "Show differences only";
            this.tabPage_compareReg.Controls.Add(this.cbEnAllFields_reg);
            this.cbEnAllFields_reg.CheckedChanged += new System.EventHandler(this.cbEnAllFields_reg_CheckedChanged);
            this.tbNumDif_Reg.Location = new System.Drawing.Point(216, 64);
            this.tbNumDif_Reg.Size = new System.Drawing.Size(160, 20);
            this.tbNumDif_Reg.ReadOnly = true;
            this.tbNumDif_Reg.Visible = false;
            this.tbNumDif_Reg.ForeColor = System.Drawing.Color.Red;
            this.tabPage_compareReg.Controls.Add(this.tbNumDif_Reg);
            this.tbMsg1.Location = new System.Drawing.Point(384, 64);
            this.tbMsg1.Size = new System.Drawing.Size(360, 20);
            this.tbMsg1.Text = "Devices of different types cannot be compared.";
            this.tbMsg1.ReadOnly = true;
            this.tbMsg1.Visible = false;
            this.tabPage_compareReg.Controls.Add(this.tbMsg1);
            this.bSaveResult_reg.Location = new System.Drawing.Point(880, 62);
            this.bSaveResult_reg.Size = new System.Drawing.Size(100, 23);
            this.bSaveResult_reg.Text = "Save Result";
            this.bSaveResult_reg.Enabled = false;
            this.tabPage_compareReg.Controls.Add(this.bSaveResult_reg);
            this.bSaveResult_reg.Click += (sender, e) => copyAlltoClipboard(this.dataGridView_Compare_Reg);
            this.dataGridView_Compare_Reg.AllowUserToAddRows = false;
            this.dataGridView_Compare_Reg.ReadOnly = true;
            this.dataGridView_Compare_Reg.RowHeadersVisible = false;
            this.dataGridView_Compare_Reg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView_Compare_Reg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_Compare_Reg_0", Width = 316, HeaderText = "Register" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_Compare_Reg_1", Width = 316, HeaderText = "File 1" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "dataGridView_Compare_Reg_2", Width = 316, HeaderText = "File 2" }
            });
            this.dataGridView_Compare_Reg.Location = new System.Drawing.Point(8, 92);
            this.dataGridView_Compare_Reg.Size = new System.Drawing.Size(972, 460);
            this.tabPage_compareReg.Controls.Add(this.dataGridView_Compare_Reg);
            //
            // FormMain
            //
            this.ClientSize = new System.Drawing.Size(1004, 660);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.bFindDevice);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Text = "Power Code Comparator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
