namespace SelleLin
{
    partial class frmDMS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnConfig_deskTopMode = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.flpMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMain_WiFi = new System.Windows.Forms.Button();
            this.btnMain_Display = new System.Windows.Forms.Button();
            this.btnMain_Graph = new System.Windows.Forms.Button();
            this.btnMain_Config = new System.Windows.Forms.Button();
            this.btnMain_Admin = new System.Windows.Forms.Button();
            this.btnMain_Exit = new System.Windows.Forms.Button();
            this.tabcMain = new System.Windows.Forms.TabControl();
            this.tabWiFi = new System.Windows.Forms.TabPage();
            this.tabDisplay = new System.Windows.Forms.TabPage();
            this.tabGraph = new System.Windows.Forms.TabPage();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.tabAdmin = new System.Windows.Forms.TabPage();
            this.tabF_Cal = new System.Windows.Forms.TabPage();
            this.btnWiFi_ScanStart = new System.Windows.Forms.Button();
            this.btnWifi_SensorStart = new System.Windows.Forms.Button();
            this.btnWifi_Standby = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWifi_SnR1 = new System.Windows.Forms.TextBox();
            this.txtWifi_IpR1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWifi_SnR2 = new System.Windows.Forms.TextBox();
            this.txtWifi_IpR2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWifi_SnR3 = new System.Windows.Forms.TextBox();
            this.txtWifi_IpR3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWifi_SnR4 = new System.Windows.Forms.TextBox();
            this.txtWifi_IpR4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWifi_IPlocal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWifi_IPmask = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtWifi_IPbc = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtWifi_SSID = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtWifi_BSSID = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lsbWifi_Avail_IP = new System.Windows.Forms.ListBox();
            this.btnComWiFiAPscan = new System.Windows.Forms.Button();
            this.txtAPscan = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTest_Broadcast = new System.Windows.Forms.TextBox();
            this.txtTest_TxIP = new System.Windows.Forms.TextBox();
            this.btnTest_TxIP = new System.Windows.Forms.Button();
            this.btnTest_test1 = new System.Windows.Forms.Button();
            this.tblDisplay = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblDisplay_tareN0 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblDisplay_temp1 = new System.Windows.Forms.Label();
            this.lblDisplay_signal1 = new System.Windows.Forms.Label();
            this.lblDisplay_snr1 = new System.Windows.Forms.Label();
            this.lblDisplay_distnC1 = new System.Windows.Forms.Label();
            this.lblDisplay_tareN1 = new System.Windows.Forms.Label();
            this.lblDisplay_angleX1 = new System.Windows.Forms.Label();
            this.lblDisplay_batChg1 = new System.Windows.Forms.Label();
            this.lblDisplay_rssi1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblDisplay_temp2 = new System.Windows.Forms.Label();
            this.lblDisplay_signal2 = new System.Windows.Forms.Label();
            this.lblDisplay_snr2 = new System.Windows.Forms.Label();
            this.lblDisplay_distnC2 = new System.Windows.Forms.Label();
            this.lblDisplay_tareN2 = new System.Windows.Forms.Label();
            this.lblDisplay_angleX2 = new System.Windows.Forms.Label();
            this.lblDisplay_batChg2 = new System.Windows.Forms.Label();
            this.lblDisplay_rssi2 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblDisplay_temp3 = new System.Windows.Forms.Label();
            this.lblDisplay_signal3 = new System.Windows.Forms.Label();
            this.lblDisplay_snr3 = new System.Windows.Forms.Label();
            this.lblDisplay_distnC3 = new System.Windows.Forms.Label();
            this.lblDisplay_tareN3 = new System.Windows.Forms.Label();
            this.lblDisplay_angleX3 = new System.Windows.Forms.Label();
            this.lblDisplay_batChg3 = new System.Windows.Forms.Label();
            this.lblDisplay_rssi3 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblDisplay_temp4 = new System.Windows.Forms.Label();
            this.lblDisplay_signal4 = new System.Windows.Forms.Label();
            this.lblDisplay_snr4 = new System.Windows.Forms.Label();
            this.lblDisplay_distnC4 = new System.Windows.Forms.Label();
            this.lblDisplay_tareN4 = new System.Windows.Forms.Label();
            this.lblDisplay_angleX4 = new System.Windows.Forms.Label();
            this.lblDisplay_batChg4 = new System.Windows.Forms.Label();
            this.lblDisplay_rssi4 = new System.Windows.Forms.Label();
            this.chkGraph_R1 = new System.Windows.Forms.CheckBox();
            this.lblGraph_tareN1 = new System.Windows.Forms.Label();
            this.lblGraph_angleX1 = new System.Windows.Forms.Label();
            this.chkGraph_R2 = new System.Windows.Forms.CheckBox();
            this.lblGraph_tareN2 = new System.Windows.Forms.Label();
            this.lblGraph_angleX2 = new System.Windows.Forms.Label();
            this.chkGraph_R3 = new System.Windows.Forms.CheckBox();
            this.lblGraph_tareN3 = new System.Windows.Forms.Label();
            this.lblGraph_angleX3 = new System.Windows.Forms.Label();
            this.chkGraph_R4 = new System.Windows.Forms.CheckBox();
            this.lblGraph_tareN4 = new System.Windows.Forms.Label();
            this.lblGraph_angleX4 = new System.Windows.Forms.Label();
            this.btnGraph_clear = new System.Windows.Forms.Button();
            this.chtCMS = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbConfig_avg1 = new System.Windows.Forms.ComboBox();
            this.cmbConfig_cals1 = new System.Windows.Forms.ComboBox();
            this.cmbConfig_uom1 = new System.Windows.Forms.ComboBox();
            this.txtConfig_gain1 = new System.Windows.Forms.TextBox();
            this.txtConfig_setTemp1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbConfig_avg2 = new System.Windows.Forms.ComboBox();
            this.cmbConfig_cals2 = new System.Windows.Forms.ComboBox();
            this.cmbConfig_uom2 = new System.Windows.Forms.ComboBox();
            this.txtConfig_gain2 = new System.Windows.Forms.TextBox();
            this.txtConfig_setTemp2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbConfig_avg3 = new System.Windows.Forms.ComboBox();
            this.cmbConfig_cals3 = new System.Windows.Forms.ComboBox();
            this.cmbConfig_uom3 = new System.Windows.Forms.ComboBox();
            this.txtConfig_gain3 = new System.Windows.Forms.TextBox();
            this.txtConfig_setTemp3 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cmbConfig_avg4 = new System.Windows.Forms.ComboBox();
            this.cmbConfig_cals4 = new System.Windows.Forms.ComboBox();
            this.cmbConfig_uom4 = new System.Windows.Forms.ComboBox();
            this.txtConfig_gain4 = new System.Windows.Forms.TextBox();
            this.txtConfig_setTemp4 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtConfig_SaveDataFile = new System.Windows.Forms.TextBox();
            this.lblConfig_FileNameBrowse = new System.Windows.Forms.Label();
            this.chkSaveData = new System.Windows.Forms.CheckBox();
            this.chkConfig_SaveDataTS = new System.Windows.Forms.CheckBox();
            this.chkConfig_FilterDataToFile = new System.Windows.Forms.CheckBox();
            this.btnSaveDefaults = new System.Windows.Forms.Button();
            this.cmbAdmin_rowSelect = new System.Windows.Forms.ComboBox();
            this.btnAdmin_UsbConnect = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.lblAdmin_temp = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblAdmin_signal = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblAdmin_snr = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblAdmin_snr100 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblAdmin_distn = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblAdmin_distnC = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblAdmin_distf = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.lblAdmin_distfC = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.lblAdmin_tareN = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.lblAdmin_tareF = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lblAdmin_snrp = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblAdmin_num = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lblAdmin_den = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.lblAdmin_batChg = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lblAdmin_rssi = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblAdmin_angleX = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblAdmin_angleY = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblAdmin_gX = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.lblAdmin_gY = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lblAdmin_gZ = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.cmbAdmin_avg = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cmbAdmin_cals = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbAdmin_uom = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtAdmin_gain = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtAdmin_setTemp = new System.Windows.Forms.TextBox();
            this.chtConfig = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label63 = new System.Windows.Forms.Label();
            this.cmbFcal_com = new System.Windows.Forms.ComboBox();
            this.btnFcalConnect = new System.Windows.Forms.Button();
            this.btnFcConnect = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.cmbFcal_stage = new System.Windows.Forms.ComboBox();
            this.btnFcal_test = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.lblFcal_temp = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lblFcal_signal = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.lblFcal_snr = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lblFcal_distn = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.lblFcal_distnC = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.lblFcal_tareN = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.lblFcal_num = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.lblFcal_den = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.cmbFcal_avg = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.cmbFcal_cals = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.cmbFcal_uom = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtFcal_gain = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtFcal_setTemp = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtFcal_Range = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtFcal_Pnts = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtFcal_delay = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtFcal_Descr = new System.Windows.Forms.TextBox();
            this.btnFcal_DA = new System.Windows.Forms.Button();
            this.btnFcal_TW = new System.Windows.Forms.Button();
            this.txtFcal_status = new System.Windows.Forms.TextBox();
            this.txtFcal_sigSave = new System.Windows.Forms.TextBox();
            this.txtFcal_err = new System.Windows.Forms.TextBox();
            this.txtFcTerm = new System.Windows.Forms.TextBox();
            this.chtFCal = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlTop.SuspendLayout();
            this.tblMain.SuspendLayout();
            this.flpMenu.SuspendLayout();
            this.tabcMain.SuspendLayout();
            this.tabWiFi.SuspendLayout();
            this.tabDisplay.SuspendLayout();
            this.tabGraph.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.tabAdmin.SuspendLayout();
            this.tabF_Cal.SuspendLayout();
            this.tblDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chtCMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtFCal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnConfig_deskTopMode);
            this.pnlTop.Controls.Add(this.lblStatus);
            this.pnlTop.Controls.Add(this.lblStatus2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(1100, 34);
            // 
            // btnConfig_deskTopMode
            // 
            this.btnConfig_deskTopMode.Location = new System.Drawing.Point(6, 4);
            this.btnConfig_deskTopMode.Name = "btnConfig_deskTopMode";
            this.btnConfig_deskTopMode.Size = new System.Drawing.Size(110, 26);
            this.btnConfig_deskTopMode.Text = "Desktop Mode";
            this.btnConfig_deskTopMode.UseVisualStyleBackColor = true;
            this.btnConfig_deskTopMode.Click += new System.EventHandler(this.btnConfig_deskTopMode_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(130, 9);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "status";
            this.lblStatus.AutoSize = true;
            // 
            // lblStatus2
            // 
            this.lblStatus2.Location = new System.Drawing.Point(400, 9);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Text = "rssi:";
            this.lblStatus2.AutoSize = true;
            // 
            // tblMain
            // 
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.flpMenu, 0, 0);
            this.tblMain.Controls.Add(this.tabcMain, 1, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.ColumnCount = 2;
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.RowCount = 1;
            // 
            // flpMenu
            // 
            this.flpMenu.Controls.Add(this.btnMain_WiFi);
            this.flpMenu.Controls.Add(this.btnMain_Display);
            this.flpMenu.Controls.Add(this.btnMain_Graph);
            this.flpMenu.Controls.Add(this.btnMain_Config);
            this.flpMenu.Controls.Add(this.btnMain_Admin);
            this.flpMenu.Controls.Add(this.btnMain_Exit);
            this.flpMenu.Name = "flpMenu";
            this.flpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMenu.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            // 
            // btnMain_WiFi
            // 
            this.btnMain_WiFi.Name = "btnMain_WiFi";
            this.btnMain_WiFi.Size = new System.Drawing.Size(100, 40);
            this.btnMain_WiFi.Text = "WiFi";
            this.btnMain_WiFi.UseVisualStyleBackColor = true;
            this.btnMain_WiFi.Click += new System.EventHandler(this.btnMain_Menu_Click);
            // 
            // btnMain_Display
            // 
            this.btnMain_Display.Name = "btnMain_Display";
            this.btnMain_Display.Size = new System.Drawing.Size(100, 40);
            this.btnMain_Display.Text = "Display";
            this.btnMain_Display.UseVisualStyleBackColor = true;
            this.btnMain_Display.Click += new System.EventHandler(this.btnMain_Menu_Click);
            // 
            // btnMain_Graph
            // 
            this.btnMain_Graph.Name = "btnMain_Graph";
            this.btnMain_Graph.Size = new System.Drawing.Size(100, 40);
            this.btnMain_Graph.Text = "Graph";
            this.btnMain_Graph.UseVisualStyleBackColor = true;
            this.btnMain_Graph.Click += new System.EventHandler(this.btnMain_Menu_Click);
            // 
            // btnMain_Config
            // 
            this.btnMain_Config.Name = "btnMain_Config";
            this.btnMain_Config.Size = new System.Drawing.Size(100, 40);
            this.btnMain_Config.Text = "Config";
            this.btnMain_Config.UseVisualStyleBackColor = true;
            this.btnMain_Config.Click += new System.EventHandler(this.btnMain_Menu_Click);
            // 
            // btnMain_Admin
            // 
            this.btnMain_Admin.Name = "btnMain_Admin";
            this.btnMain_Admin.Size = new System.Drawing.Size(100, 40);
            this.btnMain_Admin.Text = "Admin";
            this.btnMain_Admin.UseVisualStyleBackColor = true;
            this.btnMain_Admin.Click += new System.EventHandler(this.btnMain_Menu_Click);
            // 
            // btnMain_Exit
            // 
            this.btnMain_Exit.Name = "btnMain_Exit";
            this.btnMain_Exit.Size = new System.Drawing.Size(100, 40);
            this.btnMain_Exit.Text = "Exit";
            this.btnMain_Exit.UseVisualStyleBackColor = true;
            this.btnMain_Exit.Click += new System.EventHandler(this.btnMain_Menu_Click);
            // 
            // tabcMain
            // 
            this.tabcMain.Controls.Add(this.tabWiFi);
            this.tabcMain.Controls.Add(this.tabDisplay);
            this.tabcMain.Controls.Add(this.tabGraph);
            this.tabcMain.Controls.Add(this.tabConfig);
            this.tabcMain.Controls.Add(this.tabAdmin);
            this.tabcMain.Controls.Add(this.tabF_Cal);
            this.tabcMain.Name = "tabcMain";
            this.tabcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabcMain.SelectedIndex = 0;
            // 
            // tabWiFi
            // 
            this.tabWiFi.Controls.Add(this.btnWiFi_ScanStart);
            this.tabWiFi.Controls.Add(this.btnWifi_SensorStart);
            this.tabWiFi.Controls.Add(this.btnWifi_Standby);
            this.tabWiFi.Controls.Add(this.label1);
            this.tabWiFi.Controls.Add(this.label2);
            this.tabWiFi.Controls.Add(this.label3);
            this.tabWiFi.Controls.Add(this.label4);
            this.tabWiFi.Controls.Add(this.txtWifi_SnR1);
            this.tabWiFi.Controls.Add(this.txtWifi_IpR1);
            this.tabWiFi.Controls.Add(this.label5);
            this.tabWiFi.Controls.Add(this.txtWifi_SnR2);
            this.tabWiFi.Controls.Add(this.txtWifi_IpR2);
            this.tabWiFi.Controls.Add(this.label6);
            this.tabWiFi.Controls.Add(this.txtWifi_SnR3);
            this.tabWiFi.Controls.Add(this.txtWifi_IpR3);
            this.tabWiFi.Controls.Add(this.label7);
            this.tabWiFi.Controls.Add(this.txtWifi_SnR4);
            this.tabWiFi.Controls.Add(this.txtWifi_IpR4);
            this.tabWiFi.Controls.Add(this.label8);
            this.tabWiFi.Controls.Add(this.txtWifi_IPlocal);
            this.tabWiFi.Controls.Add(this.label9);
            this.tabWiFi.Controls.Add(this.txtWifi_IPmask);
            this.tabWiFi.Controls.Add(this.label10);
            this.tabWiFi.Controls.Add(this.txtWifi_IPbc);
            this.tabWiFi.Controls.Add(this.label11);
            this.tabWiFi.Controls.Add(this.txtWifi_SSID);
            this.tabWiFi.Controls.Add(this.label12);
            this.tabWiFi.Controls.Add(this.txtWifi_BSSID);
            this.tabWiFi.Controls.Add(this.label13);
            this.tabWiFi.Controls.Add(this.lsbWifi_Avail_IP);
            this.tabWiFi.Controls.Add(this.btnComWiFiAPscan);
            this.tabWiFi.Controls.Add(this.txtAPscan);
            this.tabWiFi.Controls.Add(this.label14);
            this.tabWiFi.Controls.Add(this.txtTest_Broadcast);
            this.tabWiFi.Controls.Add(this.txtTest_TxIP);
            this.tabWiFi.Controls.Add(this.btnTest_TxIP);
            this.tabWiFi.Controls.Add(this.btnTest_test1);
            this.tabWiFi.Name = "tabWiFi";
            this.tabWiFi.Text = "WiFi";
            this.tabWiFi.Padding = new System.Windows.Forms.Padding(3);
            this.tabWiFi.UseVisualStyleBackColor = true;
            // 
            // tabDisplay
            // 
            this.tabDisplay.Controls.Add(this.tblDisplay);
            this.tabDisplay.Name = "tabDisplay";
            this.tabDisplay.Text = "Display";
            this.tabDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabDisplay.UseVisualStyleBackColor = true;
            // 
            // tabGraph
            // 
            this.tabGraph.Controls.Add(this.chkGraph_R1);
            this.tabGraph.Controls.Add(this.lblGraph_tareN1);
            this.tabGraph.Controls.Add(this.lblGraph_angleX1);
            this.tabGraph.Controls.Add(this.chkGraph_R2);
            this.tabGraph.Controls.Add(this.lblGraph_tareN2);
            this.tabGraph.Controls.Add(this.lblGraph_angleX2);
            this.tabGraph.Controls.Add(this.chkGraph_R3);
            this.tabGraph.Controls.Add(this.lblGraph_tareN3);
            this.tabGraph.Controls.Add(this.lblGraph_angleX3);
            this.tabGraph.Controls.Add(this.chkGraph_R4);
            this.tabGraph.Controls.Add(this.lblGraph_tareN4);
            this.tabGraph.Controls.Add(this.lblGraph_angleX4);
            this.tabGraph.Controls.Add(this.btnGraph_clear);
            this.tabGraph.Controls.Add(this.chtCMS);
            this.tabGraph.Name = "tabGraph";
            this.tabGraph.Text = "Graph";
            this.tabGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabGraph.UseVisualStyleBackColor = true;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.label27);
            this.tabConfig.Controls.Add(this.label28);
            this.tabConfig.Controls.Add(this.label29);
            this.tabConfig.Controls.Add(this.label30);
            this.tabConfig.Controls.Add(this.label31);
            this.tabConfig.Controls.Add(this.label32);
            this.tabConfig.Controls.Add(this.label33);
            this.tabConfig.Controls.Add(this.cmbConfig_avg1);
            this.tabConfig.Controls.Add(this.cmbConfig_cals1);
            this.tabConfig.Controls.Add(this.cmbConfig_uom1);
            this.tabConfig.Controls.Add(this.txtConfig_gain1);
            this.tabConfig.Controls.Add(this.txtConfig_setTemp1);
            this.tabConfig.Controls.Add(this.label34);
            this.tabConfig.Controls.Add(this.cmbConfig_avg2);
            this.tabConfig.Controls.Add(this.cmbConfig_cals2);
            this.tabConfig.Controls.Add(this.cmbConfig_uom2);
            this.tabConfig.Controls.Add(this.txtConfig_gain2);
            this.tabConfig.Controls.Add(this.txtConfig_setTemp2);
            this.tabConfig.Controls.Add(this.label35);
            this.tabConfig.Controls.Add(this.cmbConfig_avg3);
            this.tabConfig.Controls.Add(this.cmbConfig_cals3);
            this.tabConfig.Controls.Add(this.cmbConfig_uom3);
            this.tabConfig.Controls.Add(this.txtConfig_gain3);
            this.tabConfig.Controls.Add(this.txtConfig_setTemp3);
            this.tabConfig.Controls.Add(this.label36);
            this.tabConfig.Controls.Add(this.cmbConfig_avg4);
            this.tabConfig.Controls.Add(this.cmbConfig_cals4);
            this.tabConfig.Controls.Add(this.cmbConfig_uom4);
            this.tabConfig.Controls.Add(this.txtConfig_gain4);
            this.tabConfig.Controls.Add(this.txtConfig_setTemp4);
            this.tabConfig.Controls.Add(this.label37);
            this.tabConfig.Controls.Add(this.txtConfig_SaveDataFile);
            this.tabConfig.Controls.Add(this.lblConfig_FileNameBrowse);
            this.tabConfig.Controls.Add(this.chkSaveData);
            this.tabConfig.Controls.Add(this.chkConfig_SaveDataTS);
            this.tabConfig.Controls.Add(this.chkConfig_FilterDataToFile);
            this.tabConfig.Controls.Add(this.btnSaveDefaults);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Text = "Config";
            this.tabConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // tabAdmin
            // 
            this.tabAdmin.Controls.Add(this.cmbAdmin_rowSelect);
            this.tabAdmin.Controls.Add(this.btnAdmin_UsbConnect);
            this.tabAdmin.Controls.Add(this.label38);
            this.tabAdmin.Controls.Add(this.lblAdmin_temp);
            this.tabAdmin.Controls.Add(this.label39);
            this.tabAdmin.Controls.Add(this.lblAdmin_signal);
            this.tabAdmin.Controls.Add(this.label40);
            this.tabAdmin.Controls.Add(this.lblAdmin_snr);
            this.tabAdmin.Controls.Add(this.label41);
            this.tabAdmin.Controls.Add(this.lblAdmin_snr100);
            this.tabAdmin.Controls.Add(this.label42);
            this.tabAdmin.Controls.Add(this.lblAdmin_distn);
            this.tabAdmin.Controls.Add(this.label43);
            this.tabAdmin.Controls.Add(this.lblAdmin_distnC);
            this.tabAdmin.Controls.Add(this.label44);
            this.tabAdmin.Controls.Add(this.lblAdmin_distf);
            this.tabAdmin.Controls.Add(this.label45);
            this.tabAdmin.Controls.Add(this.lblAdmin_distfC);
            this.tabAdmin.Controls.Add(this.label46);
            this.tabAdmin.Controls.Add(this.lblAdmin_tareN);
            this.tabAdmin.Controls.Add(this.label47);
            this.tabAdmin.Controls.Add(this.lblAdmin_tareF);
            this.tabAdmin.Controls.Add(this.label48);
            this.tabAdmin.Controls.Add(this.lblAdmin_snrp);
            this.tabAdmin.Controls.Add(this.label49);
            this.tabAdmin.Controls.Add(this.lblAdmin_num);
            this.tabAdmin.Controls.Add(this.label50);
            this.tabAdmin.Controls.Add(this.lblAdmin_den);
            this.tabAdmin.Controls.Add(this.label51);
            this.tabAdmin.Controls.Add(this.lblAdmin_batChg);
            this.tabAdmin.Controls.Add(this.label52);
            this.tabAdmin.Controls.Add(this.lblAdmin_rssi);
            this.tabAdmin.Controls.Add(this.label53);
            this.tabAdmin.Controls.Add(this.lblAdmin_angleX);
            this.tabAdmin.Controls.Add(this.label54);
            this.tabAdmin.Controls.Add(this.lblAdmin_angleY);
            this.tabAdmin.Controls.Add(this.label55);
            this.tabAdmin.Controls.Add(this.lblAdmin_gX);
            this.tabAdmin.Controls.Add(this.label56);
            this.tabAdmin.Controls.Add(this.lblAdmin_gY);
            this.tabAdmin.Controls.Add(this.label57);
            this.tabAdmin.Controls.Add(this.lblAdmin_gZ);
            this.tabAdmin.Controls.Add(this.label58);
            this.tabAdmin.Controls.Add(this.cmbAdmin_avg);
            this.tabAdmin.Controls.Add(this.label59);
            this.tabAdmin.Controls.Add(this.cmbAdmin_cals);
            this.tabAdmin.Controls.Add(this.label60);
            this.tabAdmin.Controls.Add(this.cmbAdmin_uom);
            this.tabAdmin.Controls.Add(this.label61);
            this.tabAdmin.Controls.Add(this.txtAdmin_gain);
            this.tabAdmin.Controls.Add(this.label62);
            this.tabAdmin.Controls.Add(this.txtAdmin_setTemp);
            this.tabAdmin.Controls.Add(this.chtConfig);
            this.tabAdmin.Name = "tabAdmin";
            this.tabAdmin.Text = "Admin";
            this.tabAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdmin.UseVisualStyleBackColor = true;
            // 
            // tabF_Cal
            // 
            this.tabF_Cal.Controls.Add(this.label63);
            this.tabF_Cal.Controls.Add(this.cmbFcal_com);
            this.tabF_Cal.Controls.Add(this.btnFcalConnect);
            this.tabF_Cal.Controls.Add(this.btnFcConnect);
            this.tabF_Cal.Controls.Add(this.btnClear);
            this.tabF_Cal.Controls.Add(this.label64);
            this.tabF_Cal.Controls.Add(this.cmbFcal_stage);
            this.tabF_Cal.Controls.Add(this.btnFcal_test);
            this.tabF_Cal.Controls.Add(this.label65);
            this.tabF_Cal.Controls.Add(this.lblFcal_temp);
            this.tabF_Cal.Controls.Add(this.label66);
            this.tabF_Cal.Controls.Add(this.lblFcal_signal);
            this.tabF_Cal.Controls.Add(this.label67);
            this.tabF_Cal.Controls.Add(this.lblFcal_snr);
            this.tabF_Cal.Controls.Add(this.label68);
            this.tabF_Cal.Controls.Add(this.lblFcal_distn);
            this.tabF_Cal.Controls.Add(this.label69);
            this.tabF_Cal.Controls.Add(this.lblFcal_distnC);
            this.tabF_Cal.Controls.Add(this.label70);
            this.tabF_Cal.Controls.Add(this.lblFcal_tareN);
            this.tabF_Cal.Controls.Add(this.label71);
            this.tabF_Cal.Controls.Add(this.lblFcal_num);
            this.tabF_Cal.Controls.Add(this.label72);
            this.tabF_Cal.Controls.Add(this.lblFcal_den);
            this.tabF_Cal.Controls.Add(this.label73);
            this.tabF_Cal.Controls.Add(this.cmbFcal_avg);
            this.tabF_Cal.Controls.Add(this.label74);
            this.tabF_Cal.Controls.Add(this.cmbFcal_cals);
            this.tabF_Cal.Controls.Add(this.label75);
            this.tabF_Cal.Controls.Add(this.cmbFcal_uom);
            this.tabF_Cal.Controls.Add(this.label76);
            this.tabF_Cal.Controls.Add(this.txtFcal_gain);
            this.tabF_Cal.Controls.Add(this.label77);
            this.tabF_Cal.Controls.Add(this.txtFcal_setTemp);
            this.tabF_Cal.Controls.Add(this.label78);
            this.tabF_Cal.Controls.Add(this.txtFcal_Range);
            this.tabF_Cal.Controls.Add(this.label79);
            this.tabF_Cal.Controls.Add(this.txtFcal_Pnts);
            this.tabF_Cal.Controls.Add(this.label80);
            this.tabF_Cal.Controls.Add(this.txtFcal_delay);
            this.tabF_Cal.Controls.Add(this.label81);
            this.tabF_Cal.Controls.Add(this.txtFcal_Descr);
            this.tabF_Cal.Controls.Add(this.btnFcal_DA);
            this.tabF_Cal.Controls.Add(this.btnFcal_TW);
            this.tabF_Cal.Controls.Add(this.txtFcal_status);
            this.tabF_Cal.Controls.Add(this.txtFcal_sigSave);
            this.tabF_Cal.Controls.Add(this.txtFcal_err);
            this.tabF_Cal.Controls.Add(this.txtFcTerm);
            this.tabF_Cal.Controls.Add(this.chtFCal);
            this.tabF_Cal.Name = "tabF_Cal";
            this.tabF_Cal.Text = "F_Cal";
            this.tabF_Cal.Padding = new System.Windows.Forms.Padding(3);
            this.tabF_Cal.UseVisualStyleBackColor = true;
            // 
            // btnWiFi_ScanStart
            // 
            this.btnWiFi_ScanStart.Location = new System.Drawing.Point(10, 10);
            this.btnWiFi_ScanStart.Name = "btnWiFi_ScanStart";
            this.btnWiFi_ScanStart.Size = new System.Drawing.Size(110, 30);
            this.btnWiFi_ScanStart.Text = "WiFi Scan";
            this.btnWiFi_ScanStart.UseVisualStyleBackColor = true;
            this.btnWiFi_ScanStart.Click += new System.EventHandler(this.btnLoopStart_Click);
            // 
            // btnWifi_SensorStart
            // 
            this.btnWifi_SensorStart.Location = new System.Drawing.Point(130, 10);
            this.btnWifi_SensorStart.Name = "btnWifi_SensorStart";
            this.btnWifi_SensorStart.Size = new System.Drawing.Size(110, 30);
            this.btnWifi_SensorStart.Text = "Sensor Start";
            this.btnWifi_SensorStart.UseVisualStyleBackColor = true;
            this.btnWifi_SensorStart.Click += new System.EventHandler(this.btnWifiDMStest_Click);
            // 
            // btnWifi_Standby
            // 
            this.btnWifi_Standby.Location = new System.Drawing.Point(250, 10);
            this.btnWifi_Standby.Name = "btnWifi_Standby";
            this.btnWifi_Standby.Size = new System.Drawing.Size(110, 30);
            this.btnWifi_Standby.Text = "Standby";
            this.btnWifi_Standby.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 52);
            this.label1.Name = "label1";
            this.label1.Text = "Row";
            this.label1.AutoSize = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(50, 52);
            this.label2.Name = "label2";
            this.label2.Text = "Serial";
            this.label2.AutoSize = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(160, 52);
            this.label3.Name = "label3";
            this.label3.Text = "IP";
            this.label3.AutoSize = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 73);
            this.label4.Name = "label4";
            this.label4.Text = "1";
            this.label4.AutoSize = true;
            // 
            // txtWifi_SnR1
            // 
            this.txtWifi_SnR1.Location = new System.Drawing.Point(50, 70);
            this.txtWifi_SnR1.Name = "txtWifi_SnR1";
            this.txtWifi_SnR1.Size = new System.Drawing.Size(100, 23);
            // 
            // txtWifi_IpR1
            // 
            this.txtWifi_IpR1.Location = new System.Drawing.Point(160, 70);
            this.txtWifi_IpR1.Name = "txtWifi_IpR1";
            this.txtWifi_IpR1.Size = new System.Drawing.Size(120, 23);
            this.txtWifi_IpR1.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 101);
            this.label5.Name = "label5";
            this.label5.Text = "2";
            this.label5.AutoSize = true;
            // 
            // txtWifi_SnR2
            // 
            this.txtWifi_SnR2.Location = new System.Drawing.Point(50, 98);
            this.txtWifi_SnR2.Name = "txtWifi_SnR2";
            this.txtWifi_SnR2.Size = new System.Drawing.Size(100, 23);
            // 
            // txtWifi_IpR2
            // 
            this.txtWifi_IpR2.Location = new System.Drawing.Point(160, 98);
            this.txtWifi_IpR2.Name = "txtWifi_IpR2";
            this.txtWifi_IpR2.Size = new System.Drawing.Size(120, 23);
            this.txtWifi_IpR2.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 129);
            this.label6.Name = "label6";
            this.label6.Text = "3";
            this.label6.AutoSize = true;
            // 
            // txtWifi_SnR3
            // 
            this.txtWifi_SnR3.Location = new System.Drawing.Point(50, 126);
            this.txtWifi_SnR3.Name = "txtWifi_SnR3";
            this.txtWifi_SnR3.Size = new System.Drawing.Size(100, 23);
            // 
            // txtWifi_IpR3
            // 
            this.txtWifi_IpR3.Location = new System.Drawing.Point(160, 126);
            this.txtWifi_IpR3.Name = "txtWifi_IpR3";
            this.txtWifi_IpR3.Size = new System.Drawing.Size(120, 23);
            this.txtWifi_IpR3.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 157);
            this.label7.Name = "label7";
            this.label7.Text = "4";
            this.label7.AutoSize = true;
            // 
            // txtWifi_SnR4
            // 
            this.txtWifi_SnR4.Location = new System.Drawing.Point(50, 154);
            this.txtWifi_SnR4.Name = "txtWifi_SnR4";
            this.txtWifi_SnR4.Size = new System.Drawing.Size(100, 23);
            // 
            // txtWifi_IpR4
            // 
            this.txtWifi_IpR4.Location = new System.Drawing.Point(160, 154);
            this.txtWifi_IpR4.Name = "txtWifi_IpR4";
            this.txtWifi_IpR4.Size = new System.Drawing.Size(120, 23);
            this.txtWifi_IpR4.ReadOnly = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 193);
            this.label8.Name = "label8";
            this.label8.Text = "local IP";
            this.label8.AutoSize = true;
            // 
            // txtWifi_IPlocal
            // 
            this.txtWifi_IPlocal.Location = new System.Drawing.Point(90, 190);
            this.txtWifi_IPlocal.Name = "txtWifi_IPlocal";
            this.txtWifi_IPlocal.Size = new System.Drawing.Size(190, 23);
            this.txtWifi_IPlocal.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 221);
            this.label9.Name = "label9";
            this.label9.Text = "mask";
            this.label9.AutoSize = true;
            // 
            // txtWifi_IPmask
            // 
            this.txtWifi_IPmask.Location = new System.Drawing.Point(90, 218);
            this.txtWifi_IPmask.Name = "txtWifi_IPmask";
            this.txtWifi_IPmask.Size = new System.Drawing.Size(190, 23);
            this.txtWifi_IPmask.ReadOnly = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 249);
            this.label10.Name = "label10";
            this.label10.Text = "broadcast";
            this.label10.AutoSize = true;
            // 
            // txtWifi_IPbc
            // 
            this.txtWifi_IPbc.Location = new System.Drawing.Point(90, 246);
            this.txtWifi_IPbc.Name = "txtWifi_IPbc";
            this.txtWifi_IPbc.Size = new System.Drawing.Size(190, 23);
            this.txtWifi_IPbc.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 277);
            this.label11.Name = "label11";
            this.label11.Text = "SSID";
            this.label11.AutoSize = true;
            // 
            // txtWifi_SSID
            // 
            this.txtWifi_SSID.Location = new System.Drawing.Point(90, 274);
            this.txtWifi_SSID.Name = "txtWifi_SSID";
            this.txtWifi_SSID.Size = new System.Drawing.Size(190, 23);
            this.txtWifi_SSID.ReadOnly = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 305);
            this.label12.Name = "label12";
            this.label12.Text = "BSSID";
            this.label12.AutoSize = true;
            // 
            // txtWifi_BSSID
            // 
            this.txtWifi_BSSID.Location = new System.Drawing.Point(90, 302);
            this.txtWifi_BSSID.Name = "txtWifi_BSSID";
            this.txtWifi_BSSID.Size = new System.Drawing.Size(190, 23);
            this.txtWifi_BSSID.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(300, 52);
            this.label13.Name = "label13";
            this.label13.Text = "sensors heard";
            this.label13.AutoSize = true;
            // 
            // lsbWifi_Avail_IP
            // 
            this.lsbWifi_Avail_IP.Location = new System.Drawing.Point(300, 70);
            this.lsbWifi_Avail_IP.Name = "lsbWifi_Avail_IP";
            this.lsbWifi_Avail_IP.Size = new System.Drawing.Size(200, 130);
            this.lsbWifi_Avail_IP.ItemHeight = 15;
            // 
            // btnComWiFiAPscan
            // 
            this.btnComWiFiAPscan.Location = new System.Drawing.Point(520, 10);
            this.btnComWiFiAPscan.Name = "btnComWiFiAPscan";
            this.btnComWiFiAPscan.Size = new System.Drawing.Size(110, 30);
            this.btnComWiFiAPscan.Text = "AP Scan";
            this.btnComWiFiAPscan.UseVisualStyleBackColor = true;
            this.btnComWiFiAPscan.Click += new System.EventHandler(this.btnComWiFiAPscan_Click);
            // 
            // txtAPscan
            // 
            this.txtAPscan.Location = new System.Drawing.Point(520, 48);
            this.txtAPscan.Name = "txtAPscan";
            this.txtAPscan.Size = new System.Drawing.Size(330, 150);
            this.txtAPscan.Multiline = true;
            this.txtAPscan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(300, 213);
            this.label14.Name = "label14";
            this.label14.Text = "broadcast (click sends)";
            this.label14.AutoSize = true;
            // 
            // txtTest_Broadcast
            // 
            this.txtTest_Broadcast.Location = new System.Drawing.Point(300, 231);
            this.txtTest_Broadcast.Name = "txtTest_Broadcast";
            this.txtTest_Broadcast.Size = new System.Drawing.Size(200, 23);
            this.txtTest_Broadcast.Text = "ka";
            this.txtTest_Broadcast.Click += new System.EventHandler(this.txtTest_Broadcast_Click);
            // 
            // txtTest_TxIP
            // 
            this.txtTest_TxIP.Location = new System.Drawing.Point(300, 265);
            this.txtTest_TxIP.Name = "txtTest_TxIP";
            this.txtTest_TxIP.Size = new System.Drawing.Size(200, 23);
            this.txtTest_TxIP.Text = "getConfig";
            // 
            // btnTest_TxIP
            // 
            this.btnTest_TxIP.Location = new System.Drawing.Point(520, 262);
            this.btnTest_TxIP.Name = "btnTest_TxIP";
            this.btnTest_TxIP.Size = new System.Drawing.Size(110, 30);
            this.btnTest_TxIP.Text = "Tx IP";
            this.btnTest_TxIP.UseVisualStyleBackColor = true;
            this.btnTest_TxIP.Click += new System.EventHandler(this.btnTest_TxIP_Click);
            // 
            // btnTest_test1
            // 
            this.btnTest_test1.Location = new System.Drawing.Point(520, 300);
            this.btnTest_test1.Name = "btnTest_test1";
            this.btnTest_test1.Size = new System.Drawing.Size(110, 30);
            this.btnTest_test1.Text = "Autostart";
            this.btnTest_test1.UseVisualStyleBackColor = true;
            this.btnTest_test1.Click += new System.EventHandler(this.btnTest_test1_Click);
            // 
            // tblDisplay
            // 
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.111F));
            this.tblDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblDisplay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblDisplay.Controls.Add(this.label15, 0, 0);
            this.tblDisplay.Controls.Add(this.label16, 1, 0);
            this.tblDisplay.Controls.Add(this.label17, 2, 0);
            this.tblDisplay.Controls.Add(this.label18, 3, 0);
            this.tblDisplay.Controls.Add(this.label19, 4, 0);
            this.tblDisplay.Controls.Add(this.lblDisplay_tareN0, 5, 0);
            this.tblDisplay.Controls.Add(this.label20, 6, 0);
            this.tblDisplay.Controls.Add(this.label21, 7, 0);
            this.tblDisplay.Controls.Add(this.label22, 8, 0);
            this.tblDisplay.Controls.Add(this.label23, 0, 1);
            this.tblDisplay.Controls.Add(this.lblDisplay_temp1, 1, 1);
            this.tblDisplay.Controls.Add(this.lblDisplay_signal1, 2, 1);
            this.tblDisplay.Controls.Add(this.lblDisplay_snr1, 3, 1);
            this.tblDisplay.Controls.Add(this.lblDisplay_distnC1, 4, 1);
            this.tblDisplay.Controls.Add(this.lblDisplay_tareN1, 5, 1);
            this.tblDisplay.Controls.Add(this.lblDisplay_angleX1, 6, 1);
            this.tblDisplay.Controls.Add(this.lblDisplay_batChg1, 7, 1);
            this.tblDisplay.Controls.Add(this.lblDisplay_rssi1, 8, 1);
            this.tblDisplay.Controls.Add(this.label24, 0, 2);
            this.tblDisplay.Controls.Add(this.lblDisplay_temp2, 1, 2);
            this.tblDisplay.Controls.Add(this.lblDisplay_signal2, 2, 2);
            this.tblDisplay.Controls.Add(this.lblDisplay_snr2, 3, 2);
            this.tblDisplay.Controls.Add(this.lblDisplay_distnC2, 4, 2);
            this.tblDisplay.Controls.Add(this.lblDisplay_tareN2, 5, 2);
            this.tblDisplay.Controls.Add(this.lblDisplay_angleX2, 6, 2);
            this.tblDisplay.Controls.Add(this.lblDisplay_batChg2, 7, 2);
            this.tblDisplay.Controls.Add(this.lblDisplay_rssi2, 8, 2);
            this.tblDisplay.Controls.Add(this.label25, 0, 3);
            this.tblDisplay.Controls.Add(this.lblDisplay_temp3, 1, 3);
            this.tblDisplay.Controls.Add(this.lblDisplay_signal3, 2, 3);
            this.tblDisplay.Controls.Add(this.lblDisplay_snr3, 3, 3);
            this.tblDisplay.Controls.Add(this.lblDisplay_distnC3, 4, 3);
            this.tblDisplay.Controls.Add(this.lblDisplay_tareN3, 5, 3);
            this.tblDisplay.Controls.Add(this.lblDisplay_angleX3, 6, 3);
            this.tblDisplay.Controls.Add(this.lblDisplay_batChg3, 7, 3);
            this.tblDisplay.Controls.Add(this.lblDisplay_rssi3, 8, 3);
            this.tblDisplay.Controls.Add(this.label26, 0, 4);
            this.tblDisplay.Controls.Add(this.lblDisplay_temp4, 1, 4);
            this.tblDisplay.Controls.Add(this.lblDisplay_signal4, 2, 4);
            this.tblDisplay.Controls.Add(this.lblDisplay_snr4, 3, 4);
            this.tblDisplay.Controls.Add(this.lblDisplay_distnC4, 4, 4);
            this.tblDisplay.Controls.Add(this.lblDisplay_tareN4, 5, 4);
            this.tblDisplay.Controls.Add(this.lblDisplay_angleX4, 6, 4);
            this.tblDisplay.Controls.Add(this.lblDisplay_batChg4, 7, 4);
            this.tblDisplay.Controls.Add(this.lblDisplay_rssi4, 8, 4);
            this.tblDisplay.Location = new System.Drawing.Point(10, 10);
            this.tblDisplay.Name = "tblDisplay";
            this.tblDisplay.Size = new System.Drawing.Size(860, 200);
            this.tblDisplay.ColumnCount = 9;
            this.tblDisplay.RowCount = 5;
            this.tblDisplay.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Text = "row";
            this.label15.AutoSize = true;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Text = "temp";
            this.label16.AutoSize = true;
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Text = "signal";
            this.label17.AutoSize = true;
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Text = "snr";
            this.label18.AutoSize = true;
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Text = "distance";
            this.label19.AutoSize = true;
            // 
            // lblDisplay_tareN0
            // 
            this.lblDisplay_tareN0.Name = "lblDisplay_tareN0";
            this.lblDisplay_tareN0.Text = "tare (all)";
            this.lblDisplay_tareN0.AutoSize = true;
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Text = "angle";
            this.label20.AutoSize = true;
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Text = "battery";
            this.label21.AutoSize = true;
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Text = "rssi";
            this.label22.AutoSize = true;
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Text = "1";
            this.label23.AutoSize = true;
            // 
            // lblDisplay_temp1
            // 
            this.lblDisplay_temp1.Name = "lblDisplay_temp1";
            this.lblDisplay_temp1.Text = "0";
            this.lblDisplay_temp1.AutoSize = true;
            // 
            // lblDisplay_signal1
            // 
            this.lblDisplay_signal1.Name = "lblDisplay_signal1";
            this.lblDisplay_signal1.Text = "0";
            this.lblDisplay_signal1.AutoSize = true;
            // 
            // lblDisplay_snr1
            // 
            this.lblDisplay_snr1.Name = "lblDisplay_snr1";
            this.lblDisplay_snr1.Text = "0";
            this.lblDisplay_snr1.AutoSize = true;
            // 
            // lblDisplay_distnC1
            // 
            this.lblDisplay_distnC1.Name = "lblDisplay_distnC1";
            this.lblDisplay_distnC1.Text = "0";
            this.lblDisplay_distnC1.AutoSize = true;
            // 
            // lblDisplay_tareN1
            // 
            this.lblDisplay_tareN1.Name = "lblDisplay_tareN1";
            this.lblDisplay_tareN1.Text = "0";
            this.lblDisplay_tareN1.AutoSize = true;
            // 
            // lblDisplay_angleX1
            // 
            this.lblDisplay_angleX1.Name = "lblDisplay_angleX1";
            this.lblDisplay_angleX1.Text = "0";
            this.lblDisplay_angleX1.AutoSize = true;
            // 
            // lblDisplay_batChg1
            // 
            this.lblDisplay_batChg1.Name = "lblDisplay_batChg1";
            this.lblDisplay_batChg1.Text = "0";
            this.lblDisplay_batChg1.AutoSize = true;
            // 
            // lblDisplay_rssi1
            // 
            this.lblDisplay_rssi1.Name = "lblDisplay_rssi1";
            this.lblDisplay_rssi1.Text = "0";
            this.lblDisplay_rssi1.AutoSize = true;
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Text = "2";
            this.label24.AutoSize = true;
            // 
            // lblDisplay_temp2
            // 
            this.lblDisplay_temp2.Name = "lblDisplay_temp2";
            this.lblDisplay_temp2.Text = "0";
            this.lblDisplay_temp2.AutoSize = true;
            // 
            // lblDisplay_signal2
            // 
            this.lblDisplay_signal2.Name = "lblDisplay_signal2";
            this.lblDisplay_signal2.Text = "0";
            this.lblDisplay_signal2.AutoSize = true;
            // 
            // lblDisplay_snr2
            // 
            this.lblDisplay_snr2.Name = "lblDisplay_snr2";
            this.lblDisplay_snr2.Text = "0";
            this.lblDisplay_snr2.AutoSize = true;
            // 
            // lblDisplay_distnC2
            // 
            this.lblDisplay_distnC2.Name = "lblDisplay_distnC2";
            this.lblDisplay_distnC2.Text = "0";
            this.lblDisplay_distnC2.AutoSize = true;
            // 
            // lblDisplay_tareN2
            // 
            this.lblDisplay_tareN2.Name = "lblDisplay_tareN2";
            this.lblDisplay_tareN2.Text = "0";
            this.lblDisplay_tareN2.AutoSize = true;
            // 
            // lblDisplay_angleX2
            // 
            this.lblDisplay_angleX2.Name = "lblDisplay_angleX2";
            this.lblDisplay_angleX2.Text = "0";
            this.lblDisplay_angleX2.AutoSize = true;
            // 
            // lblDisplay_batChg2
            // 
            this.lblDisplay_batChg2.Name = "lblDisplay_batChg2";
            this.lblDisplay_batChg2.Text = "0";
            this.lblDisplay_batChg2.AutoSize = true;
            // 
            // lblDisplay_rssi2
            // 
            this.lblDisplay_rssi2.Name = "lblDisplay_rssi2";
            this.lblDisplay_rssi2.Text = "0";
            this.lblDisplay_rssi2.AutoSize = true;
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Text = "3";
            this.label25.AutoSize = true;
            // 
            // lblDisplay_temp3
            // 
            this.lblDisplay_temp3.Name = "lblDisplay_temp3";
            this.lblDisplay_temp3.Text = "0";
            this.lblDisplay_temp3.AutoSize = true;
            // 
            // lblDisplay_signal3
            // 
            this.lblDisplay_signal3.Name = "lblDisplay_signal3";
            this.lblDisplay_signal3.Text = "0";
            this.lblDisplay_signal3.AutoSize = true;
            // 
            // lblDisplay_snr3
            // 
            this.lblDisplay_snr3.Name = "lblDisplay_snr3";
            this.lblDisplay_snr3.Text = "0";
            this.lblDisplay_snr3.AutoSize = true;
            // 
            // lblDisplay_distnC3
            // 
            this.lblDisplay_distnC3.Name = "lblDisplay_distnC3";
            this.lblDisplay_distnC3.Text = "0";
            this.lblDisplay_distnC3.AutoSize = true;
            // 
            // lblDisplay_tareN3
            // 
            this.lblDisplay_tareN3.Name = "lblDisplay_tareN3";
            this.lblDisplay_tareN3.Text = "0";
            this.lblDisplay_tareN3.AutoSize = true;
            // 
            // lblDisplay_angleX3
            // 
            this.lblDisplay_angleX3.Name = "lblDisplay_angleX3";
            this.lblDisplay_angleX3.Text = "0";
            this.lblDisplay_angleX3.AutoSize = true;
            // 
            // lblDisplay_batChg3
            // 
            this.lblDisplay_batChg3.Name = "lblDisplay_batChg3";
            this.lblDisplay_batChg3.Text = "0";
            this.lblDisplay_batChg3.AutoSize = true;
            // 
            // lblDisplay_rssi3
            // 
            this.lblDisplay_rssi3.Name = "lblDisplay_rssi3";
            this.lblDisplay_rssi3.Text = "0";
            this.lblDisplay_rssi3.AutoSize = true;
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Text = "4";
            this.label26.AutoSize = true;
            // 
            // lblDisplay_temp4
            // 
            this.lblDisplay_temp4.Name = "lblDisplay_temp4";
            this.lblDisplay_temp4.Text = "0";
            this.lblDisplay_temp4.AutoSize = true;
            // 
            // lblDisplay_signal4
            // 
            this.lblDisplay_signal4.Name = "lblDisplay_signal4";
            this.lblDisplay_signal4.Text = "0";
            this.lblDisplay_signal4.AutoSize = true;
            // 
            // lblDisplay_snr4
            // 
            this.lblDisplay_snr4.Name = "lblDisplay_snr4";
            this.lblDisplay_snr4.Text = "0";
            this.lblDisplay_snr4.AutoSize = true;
            // 
            // lblDisplay_distnC4
            // 
            this.lblDisplay_distnC4.Name = "lblDisplay_distnC4";
            this.lblDisplay_distnC4.Text = "0";
            this.lblDisplay_distnC4.AutoSize = true;
            // 
            // lblDisplay_tareN4
            // 
            this.lblDisplay_tareN4.Name = "lblDisplay_tareN4";
            this.lblDisplay_tareN4.Text = "0";
            this.lblDisplay_tareN4.AutoSize = true;
            // 
            // lblDisplay_angleX4
            // 
            this.lblDisplay_angleX4.Name = "lblDisplay_angleX4";
            this.lblDisplay_angleX4.Text = "0";
            this.lblDisplay_angleX4.AutoSize = true;
            // 
            // lblDisplay_batChg4
            // 
            this.lblDisplay_batChg4.Name = "lblDisplay_batChg4";
            this.lblDisplay_batChg4.Text = "0";
            this.lblDisplay_batChg4.AutoSize = true;
            // 
            // lblDisplay_rssi4
            // 
            this.lblDisplay_rssi4.Name = "lblDisplay_rssi4";
            this.lblDisplay_rssi4.Text = "0";
            this.lblDisplay_rssi4.AutoSize = true;
            // 
            // chkGraph_R1
            // 
            this.chkGraph_R1.Location = new System.Drawing.Point(10, 10);
            this.chkGraph_R1.Name = "chkGraph_R1";
            this.chkGraph_R1.Text = "R1";
            this.chkGraph_R1.AutoSize = true;
            // 
            // lblGraph_tareN1
            // 
            this.lblGraph_tareN1.Location = new System.Drawing.Point(70, 13);
            this.lblGraph_tareN1.Name = "lblGraph_tareN1";
            this.lblGraph_tareN1.Text = "0";
            this.lblGraph_tareN1.AutoSize = true;
            // 
            // lblGraph_angleX1
            // 
            this.lblGraph_angleX1.Location = new System.Drawing.Point(170, 13);
            this.lblGraph_angleX1.Name = "lblGraph_angleX1";
            this.lblGraph_angleX1.Text = "0";
            this.lblGraph_angleX1.AutoSize = true;
            // 
            // chkGraph_R2
            // 
            this.chkGraph_R2.Location = new System.Drawing.Point(10, 38);
            this.chkGraph_R2.Name = "chkGraph_R2";
            this.chkGraph_R2.Text = "R2";
            this.chkGraph_R2.AutoSize = true;
            // 
            // lblGraph_tareN2
            // 
            this.lblGraph_tareN2.Location = new System.Drawing.Point(70, 41);
            this.lblGraph_tareN2.Name = "lblGraph_tareN2";
            this.lblGraph_tareN2.Text = "0";
            this.lblGraph_tareN2.AutoSize = true;
            // 
            // lblGraph_angleX2
            // 
            this.lblGraph_angleX2.Location = new System.Drawing.Point(170, 41);
            this.lblGraph_angleX2.Name = "lblGraph_angleX2";
            this.lblGraph_angleX2.Text = "0";
            this.lblGraph_angleX2.AutoSize = true;
            // 
            // chkGraph_R3
            // 
            this.chkGraph_R3.Location = new System.Drawing.Point(10, 66);
            this.chkGraph_R3.Name = "chkGraph_R3";
            this.chkGraph_R3.Text = "R3";
            this.chkGraph_R3.AutoSize = true;
            // 
            // lblGraph_tareN3
            // 
            this.lblGraph_tareN3.Location = new System.Drawing.Point(70, 69);
            this.lblGraph_tareN3.Name = "lblGraph_tareN3";
            this.lblGraph_tareN3.Text = "0";
            this.lblGraph_tareN3.AutoSize = true;
            // 
            // lblGraph_angleX3
            // 
            this.lblGraph_angleX3.Location = new System.Drawing.Point(170, 69);
            this.lblGraph_angleX3.Name = "lblGraph_angleX3";
            this.lblGraph_angleX3.Text = "0";
            this.lblGraph_angleX3.AutoSize = true;
            // 
            // chkGraph_R4
            // 
            this.chkGraph_R4.Location = new System.Drawing.Point(10, 94);
            this.chkGraph_R4.Name = "chkGraph_R4";
            this.chkGraph_R4.Text = "R4";
            this.chkGraph_R4.AutoSize = true;
            // 
            // lblGraph_tareN4
            // 
            this.lblGraph_tareN4.Location = new System.Drawing.Point(70, 97);
            this.lblGraph_tareN4.Name = "lblGraph_tareN4";
            this.lblGraph_tareN4.Text = "0";
            this.lblGraph_tareN4.AutoSize = true;
            // 
            // lblGraph_angleX4
            // 
            this.lblGraph_angleX4.Location = new System.Drawing.Point(170, 97);
            this.lblGraph_angleX4.Name = "lblGraph_angleX4";
            this.lblGraph_angleX4.Text = "0";
            this.lblGraph_angleX4.AutoSize = true;
            // 
            // btnGraph_clear
            // 
            this.btnGraph_clear.Location = new System.Drawing.Point(10, 125);
            this.btnGraph_clear.Name = "btnGraph_clear";
            this.btnGraph_clear.Size = new System.Drawing.Size(110, 30);
            this.btnGraph_clear.Text = "Clear";
            this.btnGraph_clear.UseVisualStyleBackColor = true;
            this.btnGraph_clear.Click += new System.EventHandler(this.btnGraph_clear_Click);
            // 
            // chtCMS
            // 
            chartArea1.Name = "ChartArea1";
            this.chtCMS.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chtCMS.Legends.Add(legend1);
            this.chtCMS.Location = new System.Drawing.Point(270, 10);
            this.chtCMS.Name = "chtCMS";
            this.chtCMS.Size = new System.Drawing.Size(600, 420);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 10);
            this.label27.Name = "label27";
            this.label27.Text = "row";
            this.label27.AutoSize = true;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(50, 10);
            this.label28.Name = "label28";
            this.label28.Text = "avg";
            this.label28.AutoSize = true;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(160, 10);
            this.label29.Name = "label29";
            this.label29.Text = "cal";
            this.label29.AutoSize = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(320, 10);
            this.label30.Name = "label30";
            this.label30.Text = "uom";
            this.label30.AutoSize = true;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(420, 10);
            this.label31.Name = "label31";
            this.label31.Text = "gain";
            this.label31.AutoSize = true;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(510, 10);
            this.label32.Name = "label32";
            this.label32.Text = "set temp";
            this.label32.AutoSize = true;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 33);
            this.label33.Name = "label33";
            this.label33.Text = "1";
            this.label33.AutoSize = true;
            // 
            // cmbConfig_avg1
            // 
            this.cmbConfig_avg1.Location = new System.Drawing.Point(50, 30);
            this.cmbConfig_avg1.Name = "cmbConfig_avg1";
            this.cmbConfig_avg1.Size = new System.Drawing.Size(90, 23);
            this.cmbConfig_avg1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_cals1
            // 
            this.cmbConfig_cals1.Location = new System.Drawing.Point(150, 30);
            this.cmbConfig_cals1.Name = "cmbConfig_cals1";
            this.cmbConfig_cals1.Size = new System.Drawing.Size(150, 23);
            this.cmbConfig_cals1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_uom1
            // 
            this.cmbConfig_uom1.Location = new System.Drawing.Point(310, 30);
            this.cmbConfig_uom1.Name = "cmbConfig_uom1";
            this.cmbConfig_uom1.Size = new System.Drawing.Size(90, 23);
            this.cmbConfig_uom1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtConfig_gain1
            // 
            this.txtConfig_gain1.Location = new System.Drawing.Point(410, 30);
            this.txtConfig_gain1.Name = "txtConfig_gain1";
            this.txtConfig_gain1.Size = new System.Drawing.Size(80, 23);
            // 
            // txtConfig_setTemp1
            // 
            this.txtConfig_setTemp1.Location = new System.Drawing.Point(500, 30);
            this.txtConfig_setTemp1.Name = "txtConfig_setTemp1";
            this.txtConfig_setTemp1.Size = new System.Drawing.Size(80, 23);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 63);
            this.label34.Name = "label34";
            this.label34.Text = "2";
            this.label34.AutoSize = true;
            // 
            // cmbConfig_avg2
            // 
            this.cmbConfig_avg2.Location = new System.Drawing.Point(50, 60);
            this.cmbConfig_avg2.Name = "cmbConfig_avg2";
            this.cmbConfig_avg2.Size = new System.Drawing.Size(90, 23);
            this.cmbConfig_avg2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_cals2
            // 
            this.cmbConfig_cals2.Location = new System.Drawing.Point(150, 60);
            this.cmbConfig_cals2.Name = "cmbConfig_cals2";
            this.cmbConfig_cals2.Size = new System.Drawing.Size(150, 23);
            this.cmbConfig_cals2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_uom2
            // 
            this.cmbConfig_uom2.Location = new System.Drawing.Point(310, 60);
            this.cmbConfig_uom2.Name = "cmbConfig_uom2";
            this.cmbConfig_uom2.Size = new System.Drawing.Size(90, 23);
            this.cmbConfig_uom2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtConfig_gain2
            // 
            this.txtConfig_gain2.Location = new System.Drawing.Point(410, 60);
            this.txtConfig_gain2.Name = "txtConfig_gain2";
            this.txtConfig_gain2.Size = new System.Drawing.Size(80, 23);
            // 
            // txtConfig_setTemp2
            // 
            this.txtConfig_setTemp2.Location = new System.Drawing.Point(500, 60);
            this.txtConfig_setTemp2.Name = "txtConfig_setTemp2";
            this.txtConfig_setTemp2.Size = new System.Drawing.Size(80, 23);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 93);
            this.label35.Name = "label35";
            this.label35.Text = "3";
            this.label35.AutoSize = true;
            // 
            // cmbConfig_avg3
            // 
            this.cmbConfig_avg3.Location = new System.Drawing.Point(50, 90);
            this.cmbConfig_avg3.Name = "cmbConfig_avg3";
            this.cmbConfig_avg3.Size = new System.Drawing.Size(90, 23);
            this.cmbConfig_avg3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_cals3
            // 
            this.cmbConfig_cals3.Location = new System.Drawing.Point(150, 90);
            this.cmbConfig_cals3.Name = "cmbConfig_cals3";
            this.cmbConfig_cals3.Size = new System.Drawing.Size(150, 23);
            this.cmbConfig_cals3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_uom3
            // 
            this.cmbConfig_uom3.Location = new System.Drawing.Point(310, 90);
            this.cmbConfig_uom3.Name = "cmbConfig_uom3";
            this.cmbConfig_uom3.Size = new System.Drawing.Size(90, 23);
            this.cmbConfig_uom3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtConfig_gain3
            // 
            this.txtConfig_gain3.Location = new System.Drawing.Point(410, 90);
            this.txtConfig_gain3.Name = "txtConfig_gain3";
            this.txtConfig_gain3.Size = new System.Drawing.Size(80, 23);
            // 
            // txtConfig_setTemp3
            // 
            this.txtConfig_setTemp3.Location = new System.Drawing.Point(500, 90);
            this.txtConfig_setTemp3.Name = "txtConfig_setTemp3";
            this.txtConfig_setTemp3.Size = new System.Drawing.Size(80, 23);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 123);
            this.label36.Name = "label36";
            this.label36.Text = "4";
            this.label36.AutoSize = true;
            // 
            // cmbConfig_avg4
            // 
            this.cmbConfig_avg4.Location = new System.Drawing.Point(50, 120);
            this.cmbConfig_avg4.Name = "cmbConfig_avg4";
            this.cmbConfig_avg4.Size = new System.Drawing.Size(90, 23);
            this.cmbConfig_avg4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_cals4
            // 
            this.cmbConfig_cals4.Location = new System.Drawing.Point(150, 120);
            this.cmbConfig_cals4.Name = "cmbConfig_cals4";
            this.cmbConfig_cals4.Size = new System.Drawing.Size(150, 23);
            this.cmbConfig_cals4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_uom4
            // 
            this.cmbConfig_uom4.Location = new System.Drawing.Point(310, 120);
            this.cmbConfig_uom4.Name = "cmbConfig_uom4";
            this.cmbConfig_uom4.Size = new System.Drawing.Size(90, 23);
            this.cmbConfig_uom4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtConfig_gain4
            // 
            this.txtConfig_gain4.Location = new System.Drawing.Point(410, 120);
            this.txtConfig_gain4.Name = "txtConfig_gain4";
            this.txtConfig_gain4.Size = new System.Drawing.Size(80, 23);
            // 
            // txtConfig_setTemp4
            // 
            this.txtConfig_setTemp4.Location = new System.Drawing.Point(500, 120);
            this.txtConfig_setTemp4.Name = "txtConfig_setTemp4";
            this.txtConfig_setTemp4.Size = new System.Drawing.Size(80, 23);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 163);
            this.label37.Name = "label37";
            this.label37.Text = "data file";
            this.label37.AutoSize = true;
            // 
            // txtConfig_SaveDataFile
            // 
            this.txtConfig_SaveDataFile.Location = new System.Drawing.Point(80, 160);
            this.txtConfig_SaveDataFile.Name = "txtConfig_SaveDataFile";
            this.txtConfig_SaveDataFile.Size = new System.Drawing.Size(400, 23);
            // 
            // lblConfig_FileNameBrowse
            // 
            this.lblConfig_FileNameBrowse.Location = new System.Drawing.Point(490, 163);
            this.lblConfig_FileNameBrowse.Name = "lblConfig_FileNameBrowse";
            this.lblConfig_FileNameBrowse.Text = "Browse...";
            this.lblConfig_FileNameBrowse.AutoSize = true;
            this.lblConfig_FileNameBrowse.Click += new System.EventHandler(this.lblConfig_FileNameBrowse_Click);
            // 
            // chkSaveData
            // 
            this.chkSaveData.Location = new System.Drawing.Point(80, 192);
            this.chkSaveData.Name = "chkSaveData";
            this.chkSaveData.Text = "Save Data";
            this.chkSaveData.AutoSize = true;
            this.chkSaveData.CheckedChanged += new System.EventHandler(this.chkSaveData_CheckedChanged);
            // 
            // chkConfig_SaveDataTS
            // 
            this.chkConfig_SaveDataTS.Location = new System.Drawing.Point(200, 192);
            this.chkConfig_SaveDataTS.Name = "chkConfig_SaveDataTS";
            this.chkConfig_SaveDataTS.Text = "date in file name";
            this.chkConfig_SaveDataTS.AutoSize = true;
            // 
            // chkConfig_FilterDataToFile
            // 
            this.chkConfig_FilterDataToFile.Location = new System.Drawing.Point(360, 192);
            this.chkConfig_FilterDataToFile.Name = "chkConfig_FilterDataToFile";
            this.chkConfig_FilterDataToFile.Text = "only usable readings";
            this.chkConfig_FilterDataToFile.AutoSize = true;
            // 
            // btnSaveDefaults
            // 
            this.btnSaveDefaults.Location = new System.Drawing.Point(80, 230);
            this.btnSaveDefaults.Name = "btnSaveDefaults";
            this.btnSaveDefaults.Size = new System.Drawing.Size(120, 30);
            this.btnSaveDefaults.Text = "Save Defaults";
            this.btnSaveDefaults.UseVisualStyleBackColor = true;
            this.btnSaveDefaults.Click += new System.EventHandler(this.btnSaveDefaults_Click);
            // 
            // cmbAdmin_rowSelect
            // 
            this.cmbAdmin_rowSelect.Location = new System.Drawing.Point(10, 10);
            this.cmbAdmin_rowSelect.FormattingEnabled = true;
            this.cmbAdmin_rowSelect.Items.AddRange(new object[] {
            "Row 1",
            "Row 2",
            "Row 3",
            "Row 4"});
            this.cmbAdmin_rowSelect.Name = "cmbAdmin_rowSelect";
            this.cmbAdmin_rowSelect.Size = new System.Drawing.Size(100, 23);
            this.cmbAdmin_rowSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnAdmin_UsbConnect
            // 
            this.btnAdmin_UsbConnect.Location = new System.Drawing.Point(120, 7);
            this.btnAdmin_UsbConnect.Name = "btnAdmin_UsbConnect";
            this.btnAdmin_UsbConnect.Size = new System.Drawing.Size(110, 30);
            this.btnAdmin_UsbConnect.Text = "USB Connect";
            this.btnAdmin_UsbConnect.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 45);
            this.label38.Name = "label38";
            this.label38.Text = "temp";
            this.label38.AutoSize = true;
            // 
            // lblAdmin_temp
            // 
            this.lblAdmin_temp.Location = new System.Drawing.Point(80, 45);
            this.lblAdmin_temp.Name = "lblAdmin_temp";
            this.lblAdmin_temp.Text = "0";
            this.lblAdmin_temp.AutoSize = true;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 67);
            this.label39.Name = "label39";
            this.label39.Text = "signal";
            this.label39.AutoSize = true;
            // 
            // lblAdmin_signal
            // 
            this.lblAdmin_signal.Location = new System.Drawing.Point(80, 67);
            this.lblAdmin_signal.Name = "lblAdmin_signal";
            this.lblAdmin_signal.Text = "0";
            this.lblAdmin_signal.AutoSize = true;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 89);
            this.label40.Name = "label40";
            this.label40.Text = "snr";
            this.label40.AutoSize = true;
            // 
            // lblAdmin_snr
            // 
            this.lblAdmin_snr.Location = new System.Drawing.Point(80, 89);
            this.lblAdmin_snr.Name = "lblAdmin_snr";
            this.lblAdmin_snr.Text = "0";
            this.lblAdmin_snr.AutoSize = true;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 111);
            this.label41.Name = "label41";
            this.label41.Text = "snr100";
            this.label41.AutoSize = true;
            // 
            // lblAdmin_snr100
            // 
            this.lblAdmin_snr100.Location = new System.Drawing.Point(80, 111);
            this.lblAdmin_snr100.Name = "lblAdmin_snr100";
            this.lblAdmin_snr100.Text = "0";
            this.lblAdmin_snr100.AutoSize = true;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 133);
            this.label42.Name = "label42";
            this.label42.Text = "distn";
            this.label42.AutoSize = true;
            // 
            // lblAdmin_distn
            // 
            this.lblAdmin_distn.Location = new System.Drawing.Point(80, 133);
            this.lblAdmin_distn.Name = "lblAdmin_distn";
            this.lblAdmin_distn.Text = "0";
            this.lblAdmin_distn.AutoSize = true;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 155);
            this.label43.Name = "label43";
            this.label43.Text = "distnC";
            this.label43.AutoSize = true;
            // 
            // lblAdmin_distnC
            // 
            this.lblAdmin_distnC.Location = new System.Drawing.Point(80, 155);
            this.lblAdmin_distnC.Name = "lblAdmin_distnC";
            this.lblAdmin_distnC.Text = "0";
            this.lblAdmin_distnC.AutoSize = true;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 177);
            this.label44.Name = "label44";
            this.label44.Text = "distf";
            this.label44.AutoSize = true;
            // 
            // lblAdmin_distf
            // 
            this.lblAdmin_distf.Location = new System.Drawing.Point(80, 177);
            this.lblAdmin_distf.Name = "lblAdmin_distf";
            this.lblAdmin_distf.Text = "0";
            this.lblAdmin_distf.AutoSize = true;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 199);
            this.label45.Name = "label45";
            this.label45.Text = "distfC";
            this.label45.AutoSize = true;
            // 
            // lblAdmin_distfC
            // 
            this.lblAdmin_distfC.Location = new System.Drawing.Point(80, 199);
            this.lblAdmin_distfC.Name = "lblAdmin_distfC";
            this.lblAdmin_distfC.Text = "0";
            this.lblAdmin_distfC.AutoSize = true;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(10, 221);
            this.label46.Name = "label46";
            this.label46.Text = "tareN";
            this.label46.AutoSize = true;
            // 
            // lblAdmin_tareN
            // 
            this.lblAdmin_tareN.Location = new System.Drawing.Point(80, 221);
            this.lblAdmin_tareN.Name = "lblAdmin_tareN";
            this.lblAdmin_tareN.Text = "0";
            this.lblAdmin_tareN.AutoSize = true;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 243);
            this.label47.Name = "label47";
            this.label47.Text = "tareF";
            this.label47.AutoSize = true;
            // 
            // lblAdmin_tareF
            // 
            this.lblAdmin_tareF.Location = new System.Drawing.Point(80, 243);
            this.lblAdmin_tareF.Name = "lblAdmin_tareF";
            this.lblAdmin_tareF.Text = "0";
            this.lblAdmin_tareF.AutoSize = true;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(190, 45);
            this.label48.Name = "label48";
            this.label48.Text = "snrp";
            this.label48.AutoSize = true;
            // 
            // lblAdmin_snrp
            // 
            this.lblAdmin_snrp.Location = new System.Drawing.Point(260, 45);
            this.lblAdmin_snrp.Name = "lblAdmin_snrp";
            this.lblAdmin_snrp.Text = "0";
            this.lblAdmin_snrp.AutoSize = true;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(190, 67);
            this.label49.Name = "label49";
            this.label49.Text = "num";
            this.label49.AutoSize = true;
            // 
            // lblAdmin_num
            // 
            this.lblAdmin_num.Location = new System.Drawing.Point(260, 67);
            this.lblAdmin_num.Name = "lblAdmin_num";
            this.lblAdmin_num.Text = "0";
            this.lblAdmin_num.AutoSize = true;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(190, 89);
            this.label50.Name = "label50";
            this.label50.Text = "den";
            this.label50.AutoSize = true;
            // 
            // lblAdmin_den
            // 
            this.lblAdmin_den.Location = new System.Drawing.Point(260, 89);
            this.lblAdmin_den.Name = "lblAdmin_den";
            this.lblAdmin_den.Text = "0";
            this.lblAdmin_den.AutoSize = true;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(190, 111);
            this.label51.Name = "label51";
            this.label51.Text = "batChg";
            this.label51.AutoSize = true;
            // 
            // lblAdmin_batChg
            // 
            this.lblAdmin_batChg.Location = new System.Drawing.Point(260, 111);
            this.lblAdmin_batChg.Name = "lblAdmin_batChg";
            this.lblAdmin_batChg.Text = "0";
            this.lblAdmin_batChg.AutoSize = true;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(190, 133);
            this.label52.Name = "label52";
            this.label52.Text = "rssi";
            this.label52.AutoSize = true;
            // 
            // lblAdmin_rssi
            // 
            this.lblAdmin_rssi.Location = new System.Drawing.Point(260, 133);
            this.lblAdmin_rssi.Name = "lblAdmin_rssi";
            this.lblAdmin_rssi.Text = "0";
            this.lblAdmin_rssi.AutoSize = true;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(190, 155);
            this.label53.Name = "label53";
            this.label53.Text = "angleX";
            this.label53.AutoSize = true;
            // 
            // lblAdmin_angleX
            // 
            this.lblAdmin_angleX.Location = new System.Drawing.Point(260, 155);
            this.lblAdmin_angleX.Name = "lblAdmin_angleX";
            this.lblAdmin_angleX.Text = "0";
            this.lblAdmin_angleX.AutoSize = true;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(190, 177);
            this.label54.Name = "label54";
            this.label54.Text = "angleY";
            this.label54.AutoSize = true;
            // 
            // lblAdmin_angleY
            // 
            this.lblAdmin_angleY.Location = new System.Drawing.Point(260, 177);
            this.lblAdmin_angleY.Name = "lblAdmin_angleY";
            this.lblAdmin_angleY.Text = "0";
            this.lblAdmin_angleY.AutoSize = true;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(190, 199);
            this.label55.Name = "label55";
            this.label55.Text = "gX";
            this.label55.AutoSize = true;
            // 
            // lblAdmin_gX
            // 
            this.lblAdmin_gX.Location = new System.Drawing.Point(260, 199);
            this.lblAdmin_gX.Name = "lblAdmin_gX";
            this.lblAdmin_gX.Text = "0";
            this.lblAdmin_gX.AutoSize = true;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(190, 221);
            this.label56.Name = "label56";
            this.label56.Text = "gY";
            this.label56.AutoSize = true;
            // 
            // lblAdmin_gY
            // 
            this.lblAdmin_gY.Location = new System.Drawing.Point(260, 221);
            this.lblAdmin_gY.Name = "lblAdmin_gY";
            this.lblAdmin_gY.Text = "0";
            this.lblAdmin_gY.AutoSize = true;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(190, 243);
            this.label57.Name = "label57";
            this.label57.Text = "gZ";
            this.label57.AutoSize = true;
            // 
            // lblAdmin_gZ
            // 
            this.lblAdmin_gZ.Location = new System.Drawing.Point(260, 243);
            this.lblAdmin_gZ.Name = "lblAdmin_gZ";
            this.lblAdmin_gZ.Text = "0";
            this.lblAdmin_gZ.AutoSize = true;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(380, 48);
            this.label58.Name = "label58";
            this.label58.Text = "avg";
            this.label58.AutoSize = true;
            // 
            // cmbAdmin_avg
            // 
            this.cmbAdmin_avg.Location = new System.Drawing.Point(440, 45);
            this.cmbAdmin_avg.Name = "cmbAdmin_avg";
            this.cmbAdmin_avg.Size = new System.Drawing.Size(150, 23);
            this.cmbAdmin_avg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(380, 76);
            this.label59.Name = "label59";
            this.label59.Text = "cal";
            this.label59.AutoSize = true;
            // 
            // cmbAdmin_cals
            // 
            this.cmbAdmin_cals.Location = new System.Drawing.Point(440, 73);
            this.cmbAdmin_cals.Name = "cmbAdmin_cals";
            this.cmbAdmin_cals.Size = new System.Drawing.Size(150, 23);
            this.cmbAdmin_cals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(380, 104);
            this.label60.Name = "label60";
            this.label60.Text = "uom";
            this.label60.AutoSize = true;
            // 
            // cmbAdmin_uom
            // 
            this.cmbAdmin_uom.Location = new System.Drawing.Point(440, 101);
            this.cmbAdmin_uom.Name = "cmbAdmin_uom";
            this.cmbAdmin_uom.Size = new System.Drawing.Size(150, 23);
            this.cmbAdmin_uom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(380, 132);
            this.label61.Name = "label61";
            this.label61.Text = "gain";
            this.label61.AutoSize = true;
            // 
            // txtAdmin_gain
            // 
            this.txtAdmin_gain.Location = new System.Drawing.Point(440, 129);
            this.txtAdmin_gain.Name = "cmbAdmin_gain";
            this.txtAdmin_gain.Size = new System.Drawing.Size(150, 23);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(380, 160);
            this.label62.Name = "label62";
            this.label62.Text = "set temp";
            this.label62.AutoSize = true;
            // 
            // txtAdmin_setTemp
            // 
            this.txtAdmin_setTemp.Location = new System.Drawing.Point(440, 157);
            this.txtAdmin_setTemp.Name = "cmbAdmin_setTemp";
            this.txtAdmin_setTemp.Size = new System.Drawing.Size(150, 23);
            // 
            // chtConfig
            // 
            chartArea2.Name = "ChartArea1";
            this.chtConfig.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chtConfig.Legends.Add(legend2);
            this.chtConfig.Location = new System.Drawing.Point(10, 280);
            this.chtConfig.Name = "chtConfig";
            this.chtConfig.Size = new System.Drawing.Size(860, 250);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(10, 13);
            this.label63.Name = "label63";
            this.label63.Text = "sensor";
            this.label63.AutoSize = true;
            // 
            // cmbFcal_com
            // 
            this.cmbFcal_com.Location = new System.Drawing.Point(60, 10);
            this.cmbFcal_com.Name = "cmbFcal_com";
            this.cmbFcal_com.Size = new System.Drawing.Size(160, 23);
            this.cmbFcal_com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnFcalConnect
            // 
            this.btnFcalConnect.Location = new System.Drawing.Point(230, 7);
            this.btnFcalConnect.Name = "btnFcalConnect";
            this.btnFcalConnect.Size = new System.Drawing.Size(90, 30);
            this.btnFcalConnect.Text = "Connect";
            this.btnFcalConnect.UseVisualStyleBackColor = true;
            this.btnFcalConnect.Click += new System.EventHandler(this.btnFcalConnect_Click);
            // 
            // btnFcConnect
            // 
            this.btnFcConnect.Location = new System.Drawing.Point(330, 7);
            this.btnFcConnect.Name = "btnFcConnect";
            this.btnFcConnect.Size = new System.Drawing.Size(90, 30);
            this.btnFcConnect.Text = "Terminal";
            this.btnFcConnect.UseVisualStyleBackColor = true;
            this.btnFcConnect.Click += new System.EventHandler(this.btnFcConnect_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(430, 7);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 30);
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(10, 45);
            this.label64.Name = "label64";
            this.label64.Text = "stage";
            this.label64.AutoSize = true;
            // 
            // cmbFcal_stage
            // 
            this.cmbFcal_stage.Location = new System.Drawing.Point(60, 42);
            this.cmbFcal_stage.Name = "cmbFcal_stage";
            this.cmbFcal_stage.Size = new System.Drawing.Size(160, 23);
            this.cmbFcal_stage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnFcal_test
            // 
            this.btnFcal_test.Location = new System.Drawing.Point(230, 39);
            this.btnFcal_test.Name = "btnFcal_test";
            this.btnFcal_test.Size = new System.Drawing.Size(90, 30);
            this.btnFcal_test.Text = "Cal";
            this.btnFcal_test.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(10, 80);
            this.label65.Name = "label65";
            this.label65.Text = "temp";
            this.label65.AutoSize = true;
            // 
            // lblFcal_temp
            // 
            this.lblFcal_temp.Location = new System.Drawing.Point(70, 80);
            this.lblFcal_temp.Name = "lblFcal_temp";
            this.lblFcal_temp.Text = "0";
            this.lblFcal_temp.AutoSize = true;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(10, 102);
            this.label66.Name = "label66";
            this.label66.Text = "signal";
            this.label66.AutoSize = true;
            // 
            // lblFcal_signal
            // 
            this.lblFcal_signal.Location = new System.Drawing.Point(70, 102);
            this.lblFcal_signal.Name = "lblFcal_signal";
            this.lblFcal_signal.Text = "0";
            this.lblFcal_signal.AutoSize = true;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(10, 124);
            this.label67.Name = "label67";
            this.label67.Text = "snr";
            this.label67.AutoSize = true;
            // 
            // lblFcal_snr
            // 
            this.lblFcal_snr.Location = new System.Drawing.Point(70, 124);
            this.lblFcal_snr.Name = "lblFcal_snr";
            this.lblFcal_snr.Text = "0";
            this.lblFcal_snr.AutoSize = true;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(10, 146);
            this.label68.Name = "label68";
            this.label68.Text = "distn";
            this.label68.AutoSize = true;
            // 
            // lblFcal_distn
            // 
            this.lblFcal_distn.Location = new System.Drawing.Point(70, 146);
            this.lblFcal_distn.Name = "lblFcal_distn";
            this.lblFcal_distn.Text = "0";
            this.lblFcal_distn.AutoSize = true;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(10, 168);
            this.label69.Name = "label69";
            this.label69.Text = "distnC";
            this.label69.AutoSize = true;
            // 
            // lblFcal_distnC
            // 
            this.lblFcal_distnC.Location = new System.Drawing.Point(70, 168);
            this.lblFcal_distnC.Name = "lblFcal_distnC";
            this.lblFcal_distnC.Text = "0";
            this.lblFcal_distnC.AutoSize = true;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(10, 190);
            this.label70.Name = "label70";
            this.label70.Text = "tareN";
            this.label70.AutoSize = true;
            // 
            // lblFcal_tareN
            // 
            this.lblFcal_tareN.Location = new System.Drawing.Point(70, 190);
            this.lblFcal_tareN.Name = "lblFcal_tareN";
            this.lblFcal_tareN.Text = "0";
            this.lblFcal_tareN.AutoSize = true;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(10, 212);
            this.label71.Name = "label71";
            this.label71.Text = "num";
            this.label71.AutoSize = true;
            // 
            // lblFcal_num
            // 
            this.lblFcal_num.Location = new System.Drawing.Point(70, 212);
            this.lblFcal_num.Name = "lblFcal_num";
            this.lblFcal_num.Text = "0";
            this.lblFcal_num.AutoSize = true;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(10, 234);
            this.label72.Name = "label72";
            this.label72.Text = "den";
            this.label72.AutoSize = true;
            // 
            // lblFcal_den
            // 
            this.lblFcal_den.Location = new System.Drawing.Point(70, 234);
            this.lblFcal_den.Name = "lblFcal_den";
            this.lblFcal_den.Text = "0";
            this.lblFcal_den.AutoSize = true;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(170, 81);
            this.label73.Name = "label73";
            this.label73.Text = "avg";
            this.label73.AutoSize = true;
            // 
            // cmbFcal_avg
            // 
            this.cmbFcal_avg.Location = new System.Drawing.Point(230, 78);
            this.cmbFcal_avg.Name = "cmbFcal_avg";
            this.cmbFcal_avg.Size = new System.Drawing.Size(150, 23);
            this.cmbFcal_avg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(170, 109);
            this.label74.Name = "label74";
            this.label74.Text = "cal";
            this.label74.AutoSize = true;
            // 
            // cmbFcal_cals
            // 
            this.cmbFcal_cals.Location = new System.Drawing.Point(230, 106);
            this.cmbFcal_cals.Name = "cmbFcal_cals";
            this.cmbFcal_cals.Size = new System.Drawing.Size(150, 23);
            this.cmbFcal_cals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(170, 137);
            this.label75.Name = "label75";
            this.label75.Text = "uom";
            this.label75.AutoSize = true;
            // 
            // cmbFcal_uom
            // 
            this.cmbFcal_uom.Location = new System.Drawing.Point(230, 134);
            this.cmbFcal_uom.Name = "cmbFcal_uom";
            this.cmbFcal_uom.Size = new System.Drawing.Size(150, 23);
            this.cmbFcal_uom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(170, 165);
            this.label76.Name = "label76";
            this.label76.Text = "gain";
            this.label76.AutoSize = true;
            // 
            // txtFcal_gain
            // 
            this.txtFcal_gain.Location = new System.Drawing.Point(230, 162);
            this.txtFcal_gain.Name = "cmbFcal_gain";
            this.txtFcal_gain.Size = new System.Drawing.Size(150, 23);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(170, 193);
            this.label77.Name = "label77";
            this.label77.Text = "set temp";
            this.label77.AutoSize = true;
            // 
            // txtFcal_setTemp
            // 
            this.txtFcal_setTemp.Location = new System.Drawing.Point(230, 190);
            this.txtFcal_setTemp.Name = "cmbFcal_setTemp";
            this.txtFcal_setTemp.Size = new System.Drawing.Size(150, 23);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(10, 233);
            this.label78.Name = "label78";
            this.label78.Text = "range";
            this.label78.AutoSize = true;
            // 
            // txtFcal_Range
            // 
            this.txtFcal_Range.Location = new System.Drawing.Point(70, 230);
            this.txtFcal_Range.Name = "txtFcal_Range";
            this.txtFcal_Range.Size = new System.Drawing.Size(80, 23);
            this.txtFcal_Range.Text = "1";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(10, 261);
            this.label79.Name = "label79";
            this.label79.Text = "points";
            this.label79.AutoSize = true;
            // 
            // txtFcal_Pnts
            // 
            this.txtFcal_Pnts.Location = new System.Drawing.Point(70, 258);
            this.txtFcal_Pnts.Name = "txtFcal_Pnts";
            this.txtFcal_Pnts.Size = new System.Drawing.Size(80, 23);
            this.txtFcal_Pnts.Text = "11";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(10, 289);
            this.label80.Name = "label80";
            this.label80.Text = "delay s";
            this.label80.AutoSize = true;
            // 
            // txtFcal_delay
            // 
            this.txtFcal_delay.Location = new System.Drawing.Point(70, 286);
            this.txtFcal_delay.Name = "txtFcal_delay";
            this.txtFcal_delay.Size = new System.Drawing.Size(80, 23);
            this.txtFcal_delay.Text = "0.5";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(170, 233);
            this.label81.Name = "label81";
            this.label81.Text = "descr";
            this.label81.AutoSize = true;
            // 
            // txtFcal_Descr
            // 
            this.txtFcal_Descr.Location = new System.Drawing.Point(230, 230);
            this.txtFcal_Descr.Name = "txtFcal_Descr";
            this.txtFcal_Descr.Size = new System.Drawing.Size(150, 23);
            this.txtFcal_Descr.Text = "Diffuse Aluminum";
            // 
            // btnFcal_DA
            // 
            this.btnFcal_DA.Location = new System.Drawing.Point(230, 258);
            this.btnFcal_DA.Name = "btnFcal_DA";
            this.btnFcal_DA.Size = new System.Drawing.Size(70, 28);
            this.btnFcal_DA.Text = "DA";
            this.btnFcal_DA.UseVisualStyleBackColor = true;
            this.btnFcal_DA.Click += new System.EventHandler(this.btnFcal_DA_Click);
            // 
            // btnFcal_TW
            // 
            this.btnFcal_TW.Location = new System.Drawing.Point(310, 258);
            this.btnFcal_TW.Name = "btnFcal_TW";
            this.btnFcal_TW.Size = new System.Drawing.Size(70, 28);
            this.btnFcal_TW.Text = "TW";
            this.btnFcal_TW.UseVisualStyleBackColor = true;
            this.btnFcal_TW.Click += new System.EventHandler(this.btnFcal_TW_Click);
            // 
            // txtFcal_status
            // 
            this.txtFcal_status.Location = new System.Drawing.Point(10, 320);
            this.txtFcal_status.Name = "txtFcal_status";
            this.txtFcal_status.Size = new System.Drawing.Size(140, 23);
            this.txtFcal_status.ReadOnly = true;
            // 
            // txtFcal_sigSave
            // 
            this.txtFcal_sigSave.Location = new System.Drawing.Point(160, 320);
            this.txtFcal_sigSave.Name = "txtFcal_sigSave";
            this.txtFcal_sigSave.Size = new System.Drawing.Size(220, 23);
            this.txtFcal_sigSave.ReadOnly = true;
            // 
            // txtFcal_err
            // 
            this.txtFcal_err.Location = new System.Drawing.Point(10, 350);
            this.txtFcal_err.Name = "txtFcal_err";
            this.txtFcal_err.Size = new System.Drawing.Size(370, 170);
            this.txtFcal_err.Multiline = true;
            this.txtFcal_err.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // txtFcTerm
            // 
            this.txtFcTerm.Location = new System.Drawing.Point(520, 10);
            this.txtFcTerm.Name = "txtFcTerm";
            this.txtFcTerm.Size = new System.Drawing.Size(350, 180);
            this.txtFcTerm.Multiline = true;
            this.txtFcTerm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // chtFCal
            // 
            chartArea3.Name = "ChartArea1";
            this.chtFCal.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chtFCal.Legends.Add(legend3);
            this.chtFCal.Location = new System.Drawing.Point(400, 200);
            this.chtFCal.Name = "chtFCal";
            this.chtFCal.Size = new System.Drawing.Size(470, 320);
            // 
            // frmDMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 640);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmDMS";
            this.Text = "wDMS";
            this.Load += new System.EventHandler(this.frmDMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chtCMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chtFCal)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.flpMenu.ResumeLayout(false);
            this.flpMenu.PerformLayout();
            this.tabcMain.ResumeLayout(false);
            this.tabWiFi.ResumeLayout(false);
            this.tabWiFi.PerformLayout();
            this.tabDisplay.ResumeLayout(false);
            this.tabDisplay.PerformLayout();
            this.tabGraph.ResumeLayout(false);
            this.tabGraph.PerformLayout();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            this.tabAdmin.ResumeLayout(false);
            this.tabAdmin.PerformLayout();
            this.tabF_Cal.ResumeLayout(false);
            this.tabF_Cal.PerformLayout();
            this.tblDisplay.ResumeLayout(false);
            this.tblDisplay.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnConfig_deskTopMode;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.FlowLayoutPanel flpMenu;
        private System.Windows.Forms.Button btnMain_WiFi;
        private System.Windows.Forms.Button btnMain_Display;
        private System.Windows.Forms.Button btnMain_Graph;
        private System.Windows.Forms.Button btnMain_Config;
        private System.Windows.Forms.Button btnMain_Admin;
        private System.Windows.Forms.Button btnMain_Exit;
        private System.Windows.Forms.TabControl tabcMain;
        private System.Windows.Forms.TabPage tabWiFi;
        private System.Windows.Forms.TabPage tabDisplay;
        private System.Windows.Forms.TabPage tabGraph;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.TabPage tabAdmin;
        private System.Windows.Forms.TabPage tabF_Cal;
        private System.Windows.Forms.Button btnWiFi_ScanStart;
        private System.Windows.Forms.Button btnWifi_SensorStart;
        private System.Windows.Forms.Button btnWifi_Standby;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtWifi_SnR1;
        private System.Windows.Forms.TextBox txtWifi_IpR1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtWifi_SnR2;
        private System.Windows.Forms.TextBox txtWifi_IpR2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtWifi_SnR3;
        private System.Windows.Forms.TextBox txtWifi_IpR3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWifi_SnR4;
        private System.Windows.Forms.TextBox txtWifi_IpR4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtWifi_IPlocal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtWifi_IPmask;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtWifi_IPbc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtWifi_SSID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtWifi_BSSID;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListBox lsbWifi_Avail_IP;
        private System.Windows.Forms.Button btnComWiFiAPscan;
        private System.Windows.Forms.TextBox txtAPscan;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtTest_Broadcast;
        private System.Windows.Forms.TextBox txtTest_TxIP;
        private System.Windows.Forms.Button btnTest_TxIP;
        private System.Windows.Forms.Button btnTest_test1;
        private System.Windows.Forms.TableLayoutPanel tblDisplay;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblDisplay_tareN0;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblDisplay_temp1;
        private System.Windows.Forms.Label lblDisplay_signal1;
        private System.Windows.Forms.Label lblDisplay_snr1;
        private System.Windows.Forms.Label lblDisplay_distnC1;
        private System.Windows.Forms.Label lblDisplay_tareN1;
        private System.Windows.Forms.Label lblDisplay_angleX1;
        private System.Windows.Forms.Label lblDisplay_batChg1;
        private System.Windows.Forms.Label lblDisplay_rssi1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblDisplay_temp2;
        private System.Windows.Forms.Label lblDisplay_signal2;
        private System.Windows.Forms.Label lblDisplay_snr2;
        private System.Windows.Forms.Label lblDisplay_distnC2;
        private System.Windows.Forms.Label lblDisplay_tareN2;
        private System.Windows.Forms.Label lblDisplay_angleX2;
        private System.Windows.Forms.Label lblDisplay_batChg2;
        private System.Windows.Forms.Label lblDisplay_rssi2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblDisplay_temp3;
        private System.Windows.Forms.Label lblDisplay_signal3;
        private System.Windows.Forms.Label lblDisplay_snr3;
        private System.Windows.Forms.Label lblDisplay_distnC3;
        private System.Windows.Forms.Label lblDisplay_tareN3;
        private System.Windows.Forms.Label lblDisplay_angleX3;
        private System.Windows.Forms.Label lblDisplay_batChg3;
        private System.Windows.Forms.Label lblDisplay_rssi3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblDisplay_temp4;
        private System.Windows.Forms.Label lblDisplay_signal4;
        private System.Windows.Forms.Label lblDisplay_snr4;
        private System.Windows.Forms.Label lblDisplay_distnC4;
        private System.Windows.Forms.Label lblDisplay_tareN4;
        private System.Windows.Forms.Label lblDisplay_angleX4;
        private System.Windows.Forms.Label lblDisplay_batChg4;
        private System.Windows.Forms.Label lblDisplay_rssi4;
        private System.Windows.Forms.CheckBox chkGraph_R1;
        private System.Windows.Forms.Label lblGraph_tareN1;
        private System.Windows.Forms.Label lblGraph_angleX1;
        private System.Windows.Forms.CheckBox chkGraph_R2;
        private System.Windows.Forms.Label lblGraph_tareN2;
        private System.Windows.Forms.Label lblGraph_angleX2;
        private System.Windows.Forms.CheckBox chkGraph_R3;
        private System.Windows.Forms.Label lblGraph_tareN3;
        private System.Windows.Forms.Label lblGraph_angleX3;
        private System.Windows.Forms.CheckBox chkGraph_R4;
        private System.Windows.Forms.Label lblGraph_tareN4;
        private System.Windows.Forms.Label lblGraph_angleX4;
        private System.Windows.Forms.Button btnGraph_clear;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtCMS;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbConfig_avg1;
        private System.Windows.Forms.ComboBox cmbConfig_cals1;
        private System.Windows.Forms.ComboBox cmbConfig_uom1;
        private System.Windows.Forms.TextBox txtConfig_gain1;
        private System.Windows.Forms.TextBox txtConfig_setTemp1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbConfig_avg2;
        private System.Windows.Forms.ComboBox cmbConfig_cals2;
        private System.Windows.Forms.ComboBox cmbConfig_uom2;
        private System.Windows.Forms.TextBox txtConfig_gain2;
        private System.Windows.Forms.TextBox txtConfig_setTemp2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbConfig_avg3;
        private System.Windows.Forms.ComboBox cmbConfig_cals3;
        private System.Windows.Forms.ComboBox cmbConfig_uom3;
        private System.Windows.Forms.TextBox txtConfig_gain3;
        private System.Windows.Forms.TextBox txtConfig_setTemp3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cmbConfig_avg4;
        private System.Windows.Forms.ComboBox cmbConfig_cals4;
        private System.Windows.Forms.ComboBox cmbConfig_uom4;
        private System.Windows.Forms.TextBox txtConfig_gain4;
        private System.Windows.Forms.TextBox txtConfig_setTemp4;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtConfig_SaveDataFile;
        private System.Windows.Forms.Label lblConfig_FileNameBrowse;
        private System.Windows.Forms.CheckBox chkSaveData;
        private System.Windows.Forms.CheckBox chkConfig_SaveDataTS;
        private System.Windows.Forms.CheckBox chkConfig_FilterDataToFile;
        private System.Windows.Forms.Button btnSaveDefaults;
        private System.Windows.Forms.ComboBox cmbAdmin_rowSelect;
        private System.Windows.Forms.Button btnAdmin_UsbConnect;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblAdmin_temp;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblAdmin_signal;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lblAdmin_snr;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblAdmin_snr100;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblAdmin_distn;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lblAdmin_distnC;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblAdmin_distf;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblAdmin_distfC;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblAdmin_tareN;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label lblAdmin_tareF;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblAdmin_snrp;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblAdmin_num;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lblAdmin_den;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblAdmin_batChg;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lblAdmin_rssi;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lblAdmin_angleX;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblAdmin_angleY;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblAdmin_gX;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label lblAdmin_gY;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lblAdmin_gZ;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox cmbAdmin_avg;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cmbAdmin_cals;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cmbAdmin_uom;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtAdmin_gain;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtAdmin_setTemp;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtConfig;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox cmbFcal_com;
        private System.Windows.Forms.Button btnFcalConnect;
        private System.Windows.Forms.Button btnFcConnect;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox cmbFcal_stage;
        private System.Windows.Forms.Button btnFcal_test;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label lblFcal_temp;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lblFcal_signal;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label lblFcal_snr;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label lblFcal_distn;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label lblFcal_distnC;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label lblFcal_tareN;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label lblFcal_num;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label lblFcal_den;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.ComboBox cmbFcal_avg;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ComboBox cmbFcal_cals;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox cmbFcal_uom;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtFcal_gain;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox txtFcal_setTemp;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtFcal_Range;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox txtFcal_Pnts;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox txtFcal_delay;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox txtFcal_Descr;
        private System.Windows.Forms.Button btnFcal_DA;
        private System.Windows.Forms.Button btnFcal_TW;
        private System.Windows.Forms.TextBox txtFcal_status;
        private System.Windows.Forms.TextBox txtFcal_sigSave;
        private System.Windows.Forms.TextBox txtFcal_err;
        private System.Windows.Forms.TextBox txtFcTerm;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtFCal;
    }
}
