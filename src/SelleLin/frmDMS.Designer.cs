using System.Windows.Forms.DataVisualization.Charting;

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
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            ChartArea chartArea3 = new ChartArea();
            Legend legend3 = new Legend();
            pnlTop = new Panel();
            btnConfig_deskTopMode = new Button();
            lblStatus = new Label();
            lblStatus2 = new Label();
            tblMain = new TableLayoutPanel();
            flpMenu = new FlowLayoutPanel();
            btnMain_WiFi = new Button();
            btnMain_Display = new Button();
            btnMain_Graph = new Button();
            btnMain_Config = new Button();
            btnMain_Admin = new Button();
            btnMain_Exit = new Button();
            tabcMain = new TabControl();
            tabWiFi = new TabPage();
            tabDisplay = new TabPage();
            tabGraph = new TabPage();
            tabConfig = new TabPage();
            tabAdmin = new TabPage();
            tabF_Cal = new TabPage();
            btnWiFi_ScanStart = new Button();
            btnWifi_SensorStart = new Button();
            btnWifi_Standby = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            txtWifi_SnR1 = new TextBox();
            txtWifi_IpR1 = new TextBox();
            label5 = new Label();
            txtWifi_SnR2 = new TextBox();
            txtWifi_IpR2 = new TextBox();
            label6 = new Label();
            txtWifi_SnR3 = new TextBox();
            txtWifi_IpR3 = new TextBox();
            label7 = new Label();
            txtWifi_SnR4 = new TextBox();
            txtWifi_IpR4 = new TextBox();
            label8 = new Label();
            txtWifi_IPlocal = new TextBox();
            label9 = new Label();
            txtWifi_IPmask = new TextBox();
            label10 = new Label();
            txtWifi_IPbc = new TextBox();
            label11 = new Label();
            txtWifi_SSID = new TextBox();
            label12 = new Label();
            txtWifi_BSSID = new TextBox();
            label13 = new Label();
            lsbWifi_Avail_IP = new ListBox();
            btnComWiFiAPscan = new Button();
            txtAPscan = new TextBox();
            label14 = new Label();
            txtTest_Broadcast = new TextBox();
            txtTest_TxIP = new TextBox();
            btnTest_TxIP = new Button();
            btnTest_test1 = new Button();
            tblDisplay = new TableLayoutPanel();
            label15 = new Label();
            label16 = new Label();
            label17 = new Label();
            label18 = new Label();
            label19 = new Label();
            lblDisplay_tareN0 = new Label();
            label20 = new Label();
            label21 = new Label();
            lblDisplay_temp1 = new Label();
            lblDisplay_signal1 = new Label();
            lblDisplay_snr1 = new Label();
            lblDisplay_distnC1 = new Label();
            lblDisplay_tareN1 = new Label();
            lblDisplay_angleX1 = new Label();
            label22 = new Label();
            lblDisplay_temp2 = new Label();
            lblDisplay_signal2 = new Label();
            lblDisplay_snr2 = new Label();
            lblDisplay_distnC2 = new Label();
            lblDisplay_tareN2 = new Label();
            lblDisplay_angleX2 = new Label();
            label23 = new Label();
            lblDisplay_temp3 = new Label();
            lblDisplay_signal3 = new Label();
            lblDisplay_snr3 = new Label();
            lblDisplay_distnC3 = new Label();
            lblDisplay_tareN3 = new Label();
            lblDisplay_angleX3 = new Label();
            label24 = new Label();
            lblDisplay_temp4 = new Label();
            lblDisplay_signal4 = new Label();
            lblDisplay_snr4 = new Label();
            lblDisplay_distnC4 = new Label();
            lblDisplay_tareN4 = new Label();
            lblDisplay_angleX4 = new Label();
            chkGraph_R1 = new CheckBox();
            lblGraph_tareN1 = new Label();
            lblGraph_angleX1 = new Label();
            chkGraph_R2 = new CheckBox();
            lblGraph_tareN2 = new Label();
            lblGraph_angleX2 = new Label();
            chkGraph_R3 = new CheckBox();
            lblGraph_tareN3 = new Label();
            lblGraph_angleX3 = new Label();
            chkGraph_R4 = new CheckBox();
            lblGraph_tareN4 = new Label();
            lblGraph_angleX4 = new Label();
            btnGraph_clear = new Button();
            chtCMS = new Chart();
            label25 = new Label();
            label26 = new Label();
            label27 = new Label();
            label28 = new Label();
            label29 = new Label();
            label30 = new Label();
            label31 = new Label();
            cmbConfig_avg1 = new ComboBox();
            cmbConfig_cals1 = new ComboBox();
            cmbConfig_uom1 = new ComboBox();
            txtConfig_gain1 = new TextBox();
            txtConfig_setTemp1 = new TextBox();
            label32 = new Label();
            cmbConfig_avg2 = new ComboBox();
            cmbConfig_cals2 = new ComboBox();
            cmbConfig_uom2 = new ComboBox();
            txtConfig_gain2 = new TextBox();
            txtConfig_setTemp2 = new TextBox();
            label33 = new Label();
            cmbConfig_avg3 = new ComboBox();
            cmbConfig_cals3 = new ComboBox();
            cmbConfig_uom3 = new ComboBox();
            txtConfig_gain3 = new TextBox();
            txtConfig_setTemp3 = new TextBox();
            label34 = new Label();
            cmbConfig_avg4 = new ComboBox();
            cmbConfig_cals4 = new ComboBox();
            cmbConfig_uom4 = new ComboBox();
            txtConfig_gain4 = new TextBox();
            txtConfig_setTemp4 = new TextBox();
            label35 = new Label();
            txtConfig_SaveDataFile = new TextBox();
            lblConfig_FileNameBrowse = new Label();
            chkSaveData = new CheckBox();
            chkConfig_SaveDataTS = new CheckBox();
            chkConfig_FilterDataToFile = new CheckBox();
            btnSaveDefaults = new Button();
            cmbAdmin_rowSelect = new ComboBox();
            btnAdmin_UsbConnect = new Button();
            label36 = new Label();
            lblAdmin_temp = new Label();
            label37 = new Label();
            lblAdmin_signal = new Label();
            label38 = new Label();
            lblAdmin_snr = new Label();
            label39 = new Label();
            lblAdmin_snr100 = new Label();
            label40 = new Label();
            lblAdmin_distn = new Label();
            label41 = new Label();
            lblAdmin_distnC = new Label();
            label42 = new Label();
            lblAdmin_tareN = new Label();
            label43 = new Label();
            lblAdmin_num = new Label();
            label44 = new Label();
            lblAdmin_den = new Label();
            label45 = new Label();
            lblAdmin_batChg = new Label();
            label46 = new Label();
            lblAdmin_rssi = new Label();
            label47 = new Label();
            lblAdmin_angleX = new Label();
            label48 = new Label();
            cmbAdmin_avg = new ComboBox();
            label49 = new Label();
            cmbAdmin_cals = new ComboBox();
            label50 = new Label();
            cmbAdmin_uom = new ComboBox();
            label51 = new Label();
            txtAdmin_gain = new TextBox();
            label52 = new Label();
            txtAdmin_setTemp = new TextBox();
            chtConfig = new Chart();
            label53 = new Label();
            cmbFcal_com = new ComboBox();
            btnFcalConnect = new Button();
            btnFcConnect = new Button();
            btnClear = new Button();
            label54 = new Label();
            cmbFcal_stage = new ComboBox();
            btnFcal_test = new Button();
            label55 = new Label();
            lblFcal_temp = new Label();
            label56 = new Label();
            lblFcal_signal = new Label();
            label57 = new Label();
            lblFcal_snr = new Label();
            label58 = new Label();
            lblFcal_distn = new Label();
            label59 = new Label();
            lblFcal_distnC = new Label();
            label60 = new Label();
            lblFcal_tareN = new Label();
            label61 = new Label();
            lblFcal_num = new Label();
            label62 = new Label();
            lblFcal_den = new Label();
            label63 = new Label();
            cmbFcal_avg = new ComboBox();
            label64 = new Label();
            cmbFcal_cals = new ComboBox();
            label65 = new Label();
            cmbFcal_uom = new ComboBox();
            label66 = new Label();
            txtFcal_gain = new TextBox();
            label67 = new Label();
            txtFcal_setTemp = new TextBox();
            label68 = new Label();
            txtFcal_Range = new TextBox();
            label69 = new Label();
            txtFcal_Pnts = new TextBox();
            label70 = new Label();
            txtFcal_delay = new TextBox();
            label71 = new Label();
            txtFcal_Descr = new TextBox();
            btnFcal_DA = new Button();
            btnFcal_TW = new Button();
            txtFcal_status = new TextBox();
            txtFcal_sigSave = new TextBox();
            txtFcal_err = new TextBox();
            txtFcTerm = new TextBox();
            chtFCal = new Chart();
            pnlTop.SuspendLayout();
            tblMain.SuspendLayout();
            flpMenu.SuspendLayout();
            tabcMain.SuspendLayout();
            tabWiFi.SuspendLayout();
            tabDisplay.SuspendLayout();
            tabGraph.SuspendLayout();
            tabConfig.SuspendLayout();
            tabAdmin.SuspendLayout();
            tabF_Cal.SuspendLayout();
            tblDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chtCMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chtConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chtFCal)).BeginInit();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(btnConfig_deskTopMode);
            pnlTop.Controls.Add(lblStatus);
            pnlTop.Controls.Add(lblStatus2);
            pnlTop.Name = "pnlTop";
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Size = new Size(1100, 34);
            // 
            // btnConfig_deskTopMode
            // 
            btnConfig_deskTopMode.Location = new Point(6, 4);
            btnConfig_deskTopMode.Name = "btnConfig_deskTopMode";
            btnConfig_deskTopMode.Size = new Size(110, 26);
            btnConfig_deskTopMode.Text = "Desktop Mode";
            btnConfig_deskTopMode.UseVisualStyleBackColor = true;
            btnConfig_deskTopMode.Click += btnConfig_deskTopMode_Click;
            // 
            // lblStatus
            // 
            lblStatus.Location = new Point(130, 9);
            lblStatus.Name = "lblStatus";
            lblStatus.Text = "status";
            lblStatus.AutoSize = true;
            // 
            // lblStatus2
            // 
            lblStatus2.Location = new Point(400, 9);
            lblStatus2.Name = "lblStatus2";
            lblStatus2.Text = "rssi:";
            lblStatus2.AutoSize = true;
            // 
            // tblMain
            // 
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 116F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(flpMenu, 0, 0);
            tblMain.Controls.Add(tabcMain, 1, 0);
            tblMain.Name = "tblMain";
            tblMain.ColumnCount = 2;
            tblMain.Dock = DockStyle.Fill;
            tblMain.RowCount = 1;
            // 
            // flpMenu
            // 
            flpMenu.Controls.Add(btnMain_WiFi);
            flpMenu.Controls.Add(btnMain_Display);
            flpMenu.Controls.Add(btnMain_Graph);
            flpMenu.Controls.Add(btnMain_Config);
            flpMenu.Controls.Add(btnMain_Admin);
            flpMenu.Controls.Add(btnMain_Exit);
            flpMenu.Name = "flpMenu";
            flpMenu.Dock = DockStyle.Fill;
            flpMenu.FlowDirection = FlowDirection.TopDown;
            // 
            // btnMain_WiFi
            // 
            btnMain_WiFi.Name = "btnMain_WiFi";
            btnMain_WiFi.Size = new Size(100, 40);
            btnMain_WiFi.Text = "WiFi";
            btnMain_WiFi.UseVisualStyleBackColor = true;
            btnMain_WiFi.Click += btnMain_Menu_Click;
            // 
            // btnMain_Display
            // 
            btnMain_Display.Name = "btnMain_Display";
            btnMain_Display.Size = new Size(100, 40);
            btnMain_Display.Text = "Display";
            btnMain_Display.UseVisualStyleBackColor = true;
            btnMain_Display.Click += btnMain_Menu_Click;
            // 
            // btnMain_Graph
            // 
            btnMain_Graph.Name = "btnMain_Graph";
            btnMain_Graph.Size = new Size(100, 40);
            btnMain_Graph.Text = "Graph";
            btnMain_Graph.UseVisualStyleBackColor = true;
            btnMain_Graph.Click += btnMain_Menu_Click;
            // 
            // btnMain_Config
            // 
            btnMain_Config.Name = "btnMain_Config";
            btnMain_Config.Size = new Size(100, 40);
            btnMain_Config.Text = "Config";
            btnMain_Config.UseVisualStyleBackColor = true;
            btnMain_Config.Click += btnMain_Menu_Click;
            // 
            // btnMain_Admin
            // 
            btnMain_Admin.Name = "btnMain_Admin";
            btnMain_Admin.Size = new Size(100, 40);
            btnMain_Admin.Text = "Admin";
            btnMain_Admin.UseVisualStyleBackColor = true;
            btnMain_Admin.Click += btnMain_Menu_Click;
            // 
            // btnMain_Exit
            // 
            btnMain_Exit.Name = "btnMain_Exit";
            btnMain_Exit.Size = new Size(100, 40);
            btnMain_Exit.Text = "Exit";
            btnMain_Exit.UseVisualStyleBackColor = true;
            btnMain_Exit.Click += btnMain_Menu_Click;
            // 
            // tabcMain
            // 
            tabcMain.Controls.Add(tabWiFi);
            tabcMain.Controls.Add(tabDisplay);
            tabcMain.Controls.Add(tabGraph);
            tabcMain.Controls.Add(tabConfig);
            tabcMain.Controls.Add(tabAdmin);
            tabcMain.Controls.Add(tabF_Cal);
            tabcMain.Name = "tabcMain";
            tabcMain.Dock = DockStyle.Fill;
            tabcMain.SelectedIndex = 0;
            // 
            // tabWiFi
            // 
            tabWiFi.Controls.Add(btnWiFi_ScanStart);
            tabWiFi.Controls.Add(btnWifi_SensorStart);
            tabWiFi.Controls.Add(btnWifi_Standby);
            tabWiFi.Controls.Add(label1);
            tabWiFi.Controls.Add(label2);
            tabWiFi.Controls.Add(label3);
            tabWiFi.Controls.Add(label4);
            tabWiFi.Controls.Add(txtWifi_SnR1);
            tabWiFi.Controls.Add(txtWifi_IpR1);
            tabWiFi.Controls.Add(label5);
            tabWiFi.Controls.Add(txtWifi_SnR2);
            tabWiFi.Controls.Add(txtWifi_IpR2);
            tabWiFi.Controls.Add(label6);
            tabWiFi.Controls.Add(txtWifi_SnR3);
            tabWiFi.Controls.Add(txtWifi_IpR3);
            tabWiFi.Controls.Add(label7);
            tabWiFi.Controls.Add(txtWifi_SnR4);
            tabWiFi.Controls.Add(txtWifi_IpR4);
            tabWiFi.Controls.Add(label8);
            tabWiFi.Controls.Add(txtWifi_IPlocal);
            tabWiFi.Controls.Add(label9);
            tabWiFi.Controls.Add(txtWifi_IPmask);
            tabWiFi.Controls.Add(label10);
            tabWiFi.Controls.Add(txtWifi_IPbc);
            tabWiFi.Controls.Add(label11);
            tabWiFi.Controls.Add(txtWifi_SSID);
            tabWiFi.Controls.Add(label12);
            tabWiFi.Controls.Add(txtWifi_BSSID);
            tabWiFi.Controls.Add(label13);
            tabWiFi.Controls.Add(lsbWifi_Avail_IP);
            tabWiFi.Controls.Add(btnComWiFiAPscan);
            tabWiFi.Controls.Add(txtAPscan);
            tabWiFi.Controls.Add(label14);
            tabWiFi.Controls.Add(txtTest_Broadcast);
            tabWiFi.Controls.Add(txtTest_TxIP);
            tabWiFi.Controls.Add(btnTest_TxIP);
            tabWiFi.Controls.Add(btnTest_test1);
            tabWiFi.Name = "tabWiFi";
            tabWiFi.Text = "WiFi";
            tabWiFi.Padding = new Padding(3);
            tabWiFi.UseVisualStyleBackColor = true;
            // 
            // tabDisplay
            // 
            tabDisplay.Controls.Add(tblDisplay);
            tabDisplay.Name = "tabDisplay";
            tabDisplay.Text = "Display";
            tabDisplay.Padding = new Padding(3);
            tabDisplay.UseVisualStyleBackColor = true;
            // 
            // tabGraph
            // 
            tabGraph.Controls.Add(chkGraph_R1);
            tabGraph.Controls.Add(lblGraph_tareN1);
            tabGraph.Controls.Add(lblGraph_angleX1);
            tabGraph.Controls.Add(chkGraph_R2);
            tabGraph.Controls.Add(lblGraph_tareN2);
            tabGraph.Controls.Add(lblGraph_angleX2);
            tabGraph.Controls.Add(chkGraph_R3);
            tabGraph.Controls.Add(lblGraph_tareN3);
            tabGraph.Controls.Add(lblGraph_angleX3);
            tabGraph.Controls.Add(chkGraph_R4);
            tabGraph.Controls.Add(lblGraph_tareN4);
            tabGraph.Controls.Add(lblGraph_angleX4);
            tabGraph.Controls.Add(btnGraph_clear);
            tabGraph.Controls.Add(chtCMS);
            tabGraph.Name = "tabGraph";
            tabGraph.Text = "Graph";
            tabGraph.Padding = new Padding(3);
            tabGraph.UseVisualStyleBackColor = true;
            // 
            // tabConfig
            // 
            tabConfig.Controls.Add(label25);
            tabConfig.Controls.Add(label26);
            tabConfig.Controls.Add(label27);
            tabConfig.Controls.Add(label28);
            tabConfig.Controls.Add(label29);
            tabConfig.Controls.Add(label30);
            tabConfig.Controls.Add(label31);
            tabConfig.Controls.Add(cmbConfig_avg1);
            tabConfig.Controls.Add(cmbConfig_cals1);
            tabConfig.Controls.Add(cmbConfig_uom1);
            tabConfig.Controls.Add(txtConfig_gain1);
            tabConfig.Controls.Add(txtConfig_setTemp1);
            tabConfig.Controls.Add(label32);
            tabConfig.Controls.Add(cmbConfig_avg2);
            tabConfig.Controls.Add(cmbConfig_cals2);
            tabConfig.Controls.Add(cmbConfig_uom2);
            tabConfig.Controls.Add(txtConfig_gain2);
            tabConfig.Controls.Add(txtConfig_setTemp2);
            tabConfig.Controls.Add(label33);
            tabConfig.Controls.Add(cmbConfig_avg3);
            tabConfig.Controls.Add(cmbConfig_cals3);
            tabConfig.Controls.Add(cmbConfig_uom3);
            tabConfig.Controls.Add(txtConfig_gain3);
            tabConfig.Controls.Add(txtConfig_setTemp3);
            tabConfig.Controls.Add(label34);
            tabConfig.Controls.Add(cmbConfig_avg4);
            tabConfig.Controls.Add(cmbConfig_cals4);
            tabConfig.Controls.Add(cmbConfig_uom4);
            tabConfig.Controls.Add(txtConfig_gain4);
            tabConfig.Controls.Add(txtConfig_setTemp4);
            tabConfig.Controls.Add(label35);
            tabConfig.Controls.Add(txtConfig_SaveDataFile);
            tabConfig.Controls.Add(lblConfig_FileNameBrowse);
            tabConfig.Controls.Add(chkSaveData);
            tabConfig.Controls.Add(chkConfig_SaveDataTS);
            tabConfig.Controls.Add(chkConfig_FilterDataToFile);
            tabConfig.Controls.Add(btnSaveDefaults);
            tabConfig.Name = "tabConfig";
            tabConfig.Text = "Config";
            tabConfig.Padding = new Padding(3);
            tabConfig.UseVisualStyleBackColor = true;
            // 
            // tabAdmin
            // 
            tabAdmin.Controls.Add(cmbAdmin_rowSelect);
            tabAdmin.Controls.Add(btnAdmin_UsbConnect);
            tabAdmin.Controls.Add(label36);
            tabAdmin.Controls.Add(lblAdmin_temp);
            tabAdmin.Controls.Add(label37);
            tabAdmin.Controls.Add(lblAdmin_signal);
            tabAdmin.Controls.Add(label38);
            tabAdmin.Controls.Add(lblAdmin_snr);
            tabAdmin.Controls.Add(label39);
            tabAdmin.Controls.Add(lblAdmin_snr100);
            tabAdmin.Controls.Add(label40);
            tabAdmin.Controls.Add(lblAdmin_distn);
            tabAdmin.Controls.Add(label41);
            tabAdmin.Controls.Add(lblAdmin_distnC);
            tabAdmin.Controls.Add(label42);
            tabAdmin.Controls.Add(lblAdmin_tareN);
            tabAdmin.Controls.Add(label43);
            tabAdmin.Controls.Add(lblAdmin_num);
            tabAdmin.Controls.Add(label44);
            tabAdmin.Controls.Add(lblAdmin_den);
            tabAdmin.Controls.Add(label45);
            tabAdmin.Controls.Add(lblAdmin_batChg);
            tabAdmin.Controls.Add(label46);
            tabAdmin.Controls.Add(lblAdmin_rssi);
            tabAdmin.Controls.Add(label47);
            tabAdmin.Controls.Add(lblAdmin_angleX);
            tabAdmin.Controls.Add(label48);
            tabAdmin.Controls.Add(cmbAdmin_avg);
            tabAdmin.Controls.Add(label49);
            tabAdmin.Controls.Add(cmbAdmin_cals);
            tabAdmin.Controls.Add(label50);
            tabAdmin.Controls.Add(cmbAdmin_uom);
            tabAdmin.Controls.Add(label51);
            tabAdmin.Controls.Add(txtAdmin_gain);
            tabAdmin.Controls.Add(label52);
            tabAdmin.Controls.Add(txtAdmin_setTemp);
            tabAdmin.Controls.Add(chtConfig);
            tabAdmin.Name = "tabAdmin";
            tabAdmin.Text = "Admin";
            tabAdmin.Padding = new Padding(3);
            tabAdmin.UseVisualStyleBackColor = true;
            // 
            // tabF_Cal
            // 
            tabF_Cal.Controls.Add(label53);
            tabF_Cal.Controls.Add(cmbFcal_com);
            tabF_Cal.Controls.Add(btnFcalConnect);
            tabF_Cal.Controls.Add(btnFcConnect);
            tabF_Cal.Controls.Add(btnClear);
            tabF_Cal.Controls.Add(label54);
            tabF_Cal.Controls.Add(cmbFcal_stage);
            tabF_Cal.Controls.Add(btnFcal_test);
            tabF_Cal.Controls.Add(label55);
            tabF_Cal.Controls.Add(lblFcal_temp);
            tabF_Cal.Controls.Add(label56);
            tabF_Cal.Controls.Add(lblFcal_signal);
            tabF_Cal.Controls.Add(label57);
            tabF_Cal.Controls.Add(lblFcal_snr);
            tabF_Cal.Controls.Add(label58);
            tabF_Cal.Controls.Add(lblFcal_distn);
            tabF_Cal.Controls.Add(label59);
            tabF_Cal.Controls.Add(lblFcal_distnC);
            tabF_Cal.Controls.Add(label60);
            tabF_Cal.Controls.Add(lblFcal_tareN);
            tabF_Cal.Controls.Add(label61);
            tabF_Cal.Controls.Add(lblFcal_num);
            tabF_Cal.Controls.Add(label62);
            tabF_Cal.Controls.Add(lblFcal_den);
            tabF_Cal.Controls.Add(label63);
            tabF_Cal.Controls.Add(cmbFcal_avg);
            tabF_Cal.Controls.Add(label64);
            tabF_Cal.Controls.Add(cmbFcal_cals);
            tabF_Cal.Controls.Add(label65);
            tabF_Cal.Controls.Add(cmbFcal_uom);
            tabF_Cal.Controls.Add(label66);
            tabF_Cal.Controls.Add(txtFcal_gain);
            tabF_Cal.Controls.Add(label67);
            tabF_Cal.Controls.Add(txtFcal_setTemp);
            tabF_Cal.Controls.Add(label68);
            tabF_Cal.Controls.Add(txtFcal_Range);
            tabF_Cal.Controls.Add(label69);
            tabF_Cal.Controls.Add(txtFcal_Pnts);
            tabF_Cal.Controls.Add(label70);
            tabF_Cal.Controls.Add(txtFcal_delay);
            tabF_Cal.Controls.Add(label71);
            tabF_Cal.Controls.Add(txtFcal_Descr);
            tabF_Cal.Controls.Add(btnFcal_DA);
            tabF_Cal.Controls.Add(btnFcal_TW);
            tabF_Cal.Controls.Add(txtFcal_status);
            tabF_Cal.Controls.Add(txtFcal_sigSave);
            tabF_Cal.Controls.Add(txtFcal_err);
            tabF_Cal.Controls.Add(txtFcTerm);
            tabF_Cal.Controls.Add(chtFCal);
            tabF_Cal.Name = "tabF_Cal";
            tabF_Cal.Text = "F_Cal";
            tabF_Cal.Padding = new Padding(3);
            tabF_Cal.UseVisualStyleBackColor = true;
            // 
            // btnWiFi_ScanStart
            // 
            btnWiFi_ScanStart.Location = new Point(10, 10);
            btnWiFi_ScanStart.Name = "btnWiFi_ScanStart";
            btnWiFi_ScanStart.Size = new Size(110, 30);
            btnWiFi_ScanStart.Text = "WiFi Scan";
            btnWiFi_ScanStart.UseVisualStyleBackColor = true;
            btnWiFi_ScanStart.Click += btnLoopStart_Click;
            // 
            // btnWifi_SensorStart
            // 
            btnWifi_SensorStart.Location = new Point(130, 10);
            btnWifi_SensorStart.Name = "btnWifi_SensorStart";
            btnWifi_SensorStart.Size = new Size(110, 30);
            btnWifi_SensorStart.Text = "Sensor Start";
            btnWifi_SensorStart.UseVisualStyleBackColor = true;
            btnWifi_SensorStart.Click += btnWifiDMStest_Click;
            // 
            // btnWifi_Standby
            // 
            btnWifi_Standby.Location = new Point(250, 10);
            btnWifi_Standby.Name = "btnWifi_Standby";
            btnWifi_Standby.Size = new Size(110, 30);
            btnWifi_Standby.Text = "Standby";
            btnWifi_Standby.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Location = new Point(10, 52);
            label1.Name = "label1";
            label1.Text = "Row";
            label1.AutoSize = true;
            // 
            // label2
            // 
            label2.Location = new Point(50, 52);
            label2.Name = "label2";
            label2.Text = "Serial";
            label2.AutoSize = true;
            // 
            // label3
            // 
            label3.Location = new Point(160, 52);
            label3.Name = "label3";
            label3.Text = "IP";
            label3.AutoSize = true;
            // 
            // label4
            // 
            label4.Location = new Point(10, 73);
            label4.Name = "label4";
            label4.Text = "1";
            label4.AutoSize = true;
            // 
            // txtWifi_SnR1
            // 
            txtWifi_SnR1.Location = new Point(50, 70);
            txtWifi_SnR1.Name = "txtWifi_SnR1";
            txtWifi_SnR1.Size = new Size(100, 23);
            // 
            // txtWifi_IpR1
            // 
            txtWifi_IpR1.Location = new Point(160, 70);
            txtWifi_IpR1.Name = "txtWifi_IpR1";
            txtWifi_IpR1.Size = new Size(120, 23);
            txtWifi_IpR1.ReadOnly = true;
            // 
            // label5
            // 
            label5.Location = new Point(10, 101);
            label5.Name = "label5";
            label5.Text = "2";
            label5.AutoSize = true;
            // 
            // txtWifi_SnR2
            // 
            txtWifi_SnR2.Location = new Point(50, 98);
            txtWifi_SnR2.Name = "txtWifi_SnR2";
            txtWifi_SnR2.Size = new Size(100, 23);
            // 
            // txtWifi_IpR2
            // 
            txtWifi_IpR2.Location = new Point(160, 98);
            txtWifi_IpR2.Name = "txtWifi_IpR2";
            txtWifi_IpR2.Size = new Size(120, 23);
            txtWifi_IpR2.ReadOnly = true;
            // 
            // label6
            // 
            label6.Location = new Point(10, 129);
            label6.Name = "label6";
            label6.Text = "3";
            label6.AutoSize = true;
            // 
            // txtWifi_SnR3
            // 
            txtWifi_SnR3.Location = new Point(50, 126);
            txtWifi_SnR3.Name = "txtWifi_SnR3";
            txtWifi_SnR3.Size = new Size(100, 23);
            // 
            // txtWifi_IpR3
            // 
            txtWifi_IpR3.Location = new Point(160, 126);
            txtWifi_IpR3.Name = "txtWifi_IpR3";
            txtWifi_IpR3.Size = new Size(120, 23);
            txtWifi_IpR3.ReadOnly = true;
            // 
            // label7
            // 
            label7.Location = new Point(10, 157);
            label7.Name = "label7";
            label7.Text = "4";
            label7.AutoSize = true;
            // 
            // txtWifi_SnR4
            // 
            txtWifi_SnR4.Location = new Point(50, 154);
            txtWifi_SnR4.Name = "txtWifi_SnR4";
            txtWifi_SnR4.Size = new Size(100, 23);
            // 
            // txtWifi_IpR4
            // 
            txtWifi_IpR4.Location = new Point(160, 154);
            txtWifi_IpR4.Name = "txtWifi_IpR4";
            txtWifi_IpR4.Size = new Size(120, 23);
            txtWifi_IpR4.ReadOnly = true;
            // 
            // label8
            // 
            label8.Location = new Point(10, 193);
            label8.Name = "label8";
            label8.Text = "local IP";
            label8.AutoSize = true;
            // 
            // txtWifi_IPlocal
            // 
            txtWifi_IPlocal.Location = new Point(90, 190);
            txtWifi_IPlocal.Name = "txtWifi_IPlocal";
            txtWifi_IPlocal.Size = new Size(190, 23);
            txtWifi_IPlocal.ReadOnly = true;
            // 
            // label9
            // 
            label9.Location = new Point(10, 221);
            label9.Name = "label9";
            label9.Text = "mask";
            label9.AutoSize = true;
            // 
            // txtWifi_IPmask
            // 
            txtWifi_IPmask.Location = new Point(90, 218);
            txtWifi_IPmask.Name = "txtWifi_IPmask";
            txtWifi_IPmask.Size = new Size(190, 23);
            txtWifi_IPmask.ReadOnly = true;
            // 
            // label10
            // 
            label10.Location = new Point(10, 249);
            label10.Name = "label10";
            label10.Text = "broadcast";
            label10.AutoSize = true;
            // 
            // txtWifi_IPbc
            // 
            txtWifi_IPbc.Location = new Point(90, 246);
            txtWifi_IPbc.Name = "txtWifi_IPbc";
            txtWifi_IPbc.Size = new Size(190, 23);
            txtWifi_IPbc.ReadOnly = true;
            // 
            // label11
            // 
            label11.Location = new Point(10, 277);
            label11.Name = "label11";
            label11.Text = "SSID";
            label11.AutoSize = true;
            // 
            // txtWifi_SSID
            // 
            txtWifi_SSID.Location = new Point(90, 274);
            txtWifi_SSID.Name = "txtWifi_SSID";
            txtWifi_SSID.Size = new Size(190, 23);
            txtWifi_SSID.ReadOnly = true;
            // 
            // label12
            // 
            label12.Location = new Point(10, 305);
            label12.Name = "label12";
            label12.Text = "BSSID";
            label12.AutoSize = true;
            // 
            // txtWifi_BSSID
            // 
            txtWifi_BSSID.Location = new Point(90, 302);
            txtWifi_BSSID.Name = "txtWifi_BSSID";
            txtWifi_BSSID.Size = new Size(190, 23);
            txtWifi_BSSID.ReadOnly = true;
            // 
            // label13
            // 
            label13.Location = new Point(300, 52);
            label13.Name = "label13";
            label13.Text = "sensors heard";
            label13.AutoSize = true;
            // 
            // lsbWifi_Avail_IP
            // 
            lsbWifi_Avail_IP.Location = new Point(300, 70);
            lsbWifi_Avail_IP.Name = "lsbWifi_Avail_IP";
            lsbWifi_Avail_IP.Size = new Size(200, 130);
            lsbWifi_Avail_IP.ItemHeight = 15;
            // 
            // btnComWiFiAPscan
            // 
            btnComWiFiAPscan.Location = new Point(520, 10);
            btnComWiFiAPscan.Name = "btnComWiFiAPscan";
            btnComWiFiAPscan.Size = new Size(110, 30);
            btnComWiFiAPscan.Text = "AP Scan";
            btnComWiFiAPscan.UseVisualStyleBackColor = true;
            btnComWiFiAPscan.Click += btnComWiFiAPscan_Click;
            // 
            // txtAPscan
            // 
            txtAPscan.Location = new Point(520, 48);
            txtAPscan.Name = "txtAPscan";
            txtAPscan.Size = new Size(330, 150);
            txtAPscan.Multiline = true;
            txtAPscan.ScrollBars = ScrollBars.Vertical;
            // 
            // label14
            // 
            label14.Location = new Point(300, 213);
            label14.Name = "label14";
            label14.Text = "broadcast (click sends)";
            label14.AutoSize = true;
            // 
            // txtTest_Broadcast
            // 
            txtTest_Broadcast.Location = new Point(300, 231);
            txtTest_Broadcast.Name = "txtTest_Broadcast";
            txtTest_Broadcast.Size = new Size(200, 23);
            txtTest_Broadcast.Text = "ka";
            txtTest_Broadcast.Click += txtTest_Broadcast_Click;
            // 
            // txtTest_TxIP
            // 
            txtTest_TxIP.Location = new Point(300, 265);
            txtTest_TxIP.Name = "txtTest_TxIP";
            txtTest_TxIP.Size = new Size(200, 23);
            txtTest_TxIP.Text = "getConfig";
            // 
            // btnTest_TxIP
            // 
            btnTest_TxIP.Location = new Point(520, 262);
            btnTest_TxIP.Name = "btnTest_TxIP";
            btnTest_TxIP.Size = new Size(110, 30);
            btnTest_TxIP.Text = "Tx IP";
            btnTest_TxIP.UseVisualStyleBackColor = true;
            btnTest_TxIP.Click += btnTest_TxIP_Click;
            // 
            // btnTest_test1
            // 
            btnTest_test1.Location = new Point(520, 300);
            btnTest_test1.Name = "btnTest_test1";
            btnTest_test1.Size = new Size(110, 30);
            btnTest_test1.Text = "Autostart";
            btnTest_test1.UseVisualStyleBackColor = true;
            btnTest_test1.Click += btnTest_test1_Click;
            // 
            // tblDisplay
            // 
            tblDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.286F));
            tblDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.286F));
            tblDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.286F));
            tblDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.286F));
            tblDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.286F));
            tblDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.286F));
            tblDisplay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.286F));
            tblDisplay.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblDisplay.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblDisplay.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblDisplay.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblDisplay.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblDisplay.Controls.Add(label15, 0, 0);
            tblDisplay.Controls.Add(label16, 1, 0);
            tblDisplay.Controls.Add(label17, 2, 0);
            tblDisplay.Controls.Add(label18, 3, 0);
            tblDisplay.Controls.Add(label19, 4, 0);
            tblDisplay.Controls.Add(lblDisplay_tareN0, 5, 0);
            tblDisplay.Controls.Add(label20, 6, 0);
            tblDisplay.Controls.Add(label21, 0, 1);
            tblDisplay.Controls.Add(lblDisplay_temp1, 1, 1);
            tblDisplay.Controls.Add(lblDisplay_signal1, 2, 1);
            tblDisplay.Controls.Add(lblDisplay_snr1, 3, 1);
            tblDisplay.Controls.Add(lblDisplay_distnC1, 4, 1);
            tblDisplay.Controls.Add(lblDisplay_tareN1, 5, 1);
            tblDisplay.Controls.Add(lblDisplay_angleX1, 6, 1);
            tblDisplay.Controls.Add(label22, 0, 2);
            tblDisplay.Controls.Add(lblDisplay_temp2, 1, 2);
            tblDisplay.Controls.Add(lblDisplay_signal2, 2, 2);
            tblDisplay.Controls.Add(lblDisplay_snr2, 3, 2);
            tblDisplay.Controls.Add(lblDisplay_distnC2, 4, 2);
            tblDisplay.Controls.Add(lblDisplay_tareN2, 5, 2);
            tblDisplay.Controls.Add(lblDisplay_angleX2, 6, 2);
            tblDisplay.Controls.Add(label23, 0, 3);
            tblDisplay.Controls.Add(lblDisplay_temp3, 1, 3);
            tblDisplay.Controls.Add(lblDisplay_signal3, 2, 3);
            tblDisplay.Controls.Add(lblDisplay_snr3, 3, 3);
            tblDisplay.Controls.Add(lblDisplay_distnC3, 4, 3);
            tblDisplay.Controls.Add(lblDisplay_tareN3, 5, 3);
            tblDisplay.Controls.Add(lblDisplay_angleX3, 6, 3);
            tblDisplay.Controls.Add(label24, 0, 4);
            tblDisplay.Controls.Add(lblDisplay_temp4, 1, 4);
            tblDisplay.Controls.Add(lblDisplay_signal4, 2, 4);
            tblDisplay.Controls.Add(lblDisplay_snr4, 3, 4);
            tblDisplay.Controls.Add(lblDisplay_distnC4, 4, 4);
            tblDisplay.Controls.Add(lblDisplay_tareN4, 5, 4);
            tblDisplay.Controls.Add(lblDisplay_angleX4, 6, 4);
            tblDisplay.Location = new Point(10, 10);
            tblDisplay.Name = "tblDisplay";
            tblDisplay.Size = new Size(700, 200);
            tblDisplay.ColumnCount = 7;
            tblDisplay.RowCount = 5;
            tblDisplay.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            // 
            // label15
            // 
            label15.Name = "label15";
            label15.Text = "row";
            label15.AutoSize = true;
            // 
            // label16
            // 
            label16.Name = "label16";
            label16.Text = "temp";
            label16.AutoSize = true;
            // 
            // label17
            // 
            label17.Name = "label17";
            label17.Text = "signal";
            label17.AutoSize = true;
            // 
            // label18
            // 
            label18.Name = "label18";
            label18.Text = "snr";
            label18.AutoSize = true;
            // 
            // label19
            // 
            label19.Name = "label19";
            label19.Text = "distance";
            label19.AutoSize = true;
            // 
            // lblDisplay_tareN0
            // 
            lblDisplay_tareN0.Name = "lblDisplay_tareN0";
            lblDisplay_tareN0.Text = "tare (all)";
            lblDisplay_tareN0.AutoSize = true;
            // 
            // label20
            // 
            label20.Name = "label20";
            label20.Text = "angle";
            label20.AutoSize = true;
            // 
            // label21
            // 
            label21.Name = "label21";
            label21.Text = "1";
            label21.AutoSize = true;
            // 
            // lblDisplay_temp1
            // 
            lblDisplay_temp1.Name = "lblDisplay_temp1";
            lblDisplay_temp1.Text = "0";
            lblDisplay_temp1.AutoSize = true;
            // 
            // lblDisplay_signal1
            // 
            lblDisplay_signal1.Name = "lblDisplay_signal1";
            lblDisplay_signal1.Text = "0";
            lblDisplay_signal1.AutoSize = true;
            // 
            // lblDisplay_snr1
            // 
            lblDisplay_snr1.Name = "lblDisplay_snr1";
            lblDisplay_snr1.Text = "0";
            lblDisplay_snr1.AutoSize = true;
            // 
            // lblDisplay_distnC1
            // 
            lblDisplay_distnC1.Name = "lblDisplay_distnC1";
            lblDisplay_distnC1.Text = "0";
            lblDisplay_distnC1.AutoSize = true;
            // 
            // lblDisplay_tareN1
            // 
            lblDisplay_tareN1.Name = "lblDisplay_tareN1";
            lblDisplay_tareN1.Text = "0";
            lblDisplay_tareN1.AutoSize = true;
            // 
            // lblDisplay_angleX1
            // 
            lblDisplay_angleX1.Name = "lblDisplay_angleX1";
            lblDisplay_angleX1.Text = "0";
            lblDisplay_angleX1.AutoSize = true;
            // 
            // label22
            // 
            label22.Name = "label22";
            label22.Text = "2";
            label22.AutoSize = true;
            // 
            // lblDisplay_temp2
            // 
            lblDisplay_temp2.Name = "lblDisplay_temp2";
            lblDisplay_temp2.Text = "0";
            lblDisplay_temp2.AutoSize = true;
            // 
            // lblDisplay_signal2
            // 
            lblDisplay_signal2.Name = "lblDisplay_signal2";
            lblDisplay_signal2.Text = "0";
            lblDisplay_signal2.AutoSize = true;
            // 
            // lblDisplay_snr2
            // 
            lblDisplay_snr2.Name = "lblDisplay_snr2";
            lblDisplay_snr2.Text = "0";
            lblDisplay_snr2.AutoSize = true;
            // 
            // lblDisplay_distnC2
            // 
            lblDisplay_distnC2.Name = "lblDisplay_distnC2";
            lblDisplay_distnC2.Text = "0";
            lblDisplay_distnC2.AutoSize = true;
            // 
            // lblDisplay_tareN2
            // 
            lblDisplay_tareN2.Name = "lblDisplay_tareN2";
            lblDisplay_tareN2.Text = "0";
            lblDisplay_tareN2.AutoSize = true;
            // 
            // lblDisplay_angleX2
            // 
            lblDisplay_angleX2.Name = "lblDisplay_angleX2";
            lblDisplay_angleX2.Text = "0";
            lblDisplay_angleX2.AutoSize = true;
            // 
            // label23
            // 
            label23.Name = "label23";
            label23.Text = "3";
            label23.AutoSize = true;
            // 
            // lblDisplay_temp3
            // 
            lblDisplay_temp3.Name = "lblDisplay_temp3";
            lblDisplay_temp3.Text = "0";
            lblDisplay_temp3.AutoSize = true;
            // 
            // lblDisplay_signal3
            // 
            lblDisplay_signal3.Name = "lblDisplay_signal3";
            lblDisplay_signal3.Text = "0";
            lblDisplay_signal3.AutoSize = true;
            // 
            // lblDisplay_snr3
            // 
            lblDisplay_snr3.Name = "lblDisplay_snr3";
            lblDisplay_snr3.Text = "0";
            lblDisplay_snr3.AutoSize = true;
            // 
            // lblDisplay_distnC3
            // 
            lblDisplay_distnC3.Name = "lblDisplay_distnC3";
            lblDisplay_distnC3.Text = "0";
            lblDisplay_distnC3.AutoSize = true;
            // 
            // lblDisplay_tareN3
            // 
            lblDisplay_tareN3.Name = "lblDisplay_tareN3";
            lblDisplay_tareN3.Text = "0";
            lblDisplay_tareN3.AutoSize = true;
            // 
            // lblDisplay_angleX3
            // 
            lblDisplay_angleX3.Name = "lblDisplay_angleX3";
            lblDisplay_angleX3.Text = "0";
            lblDisplay_angleX3.AutoSize = true;
            // 
            // label24
            // 
            label24.Name = "label24";
            label24.Text = "4";
            label24.AutoSize = true;
            // 
            // lblDisplay_temp4
            // 
            lblDisplay_temp4.Name = "lblDisplay_temp4";
            lblDisplay_temp4.Text = "0";
            lblDisplay_temp4.AutoSize = true;
            // 
            // lblDisplay_signal4
            // 
            lblDisplay_signal4.Name = "lblDisplay_signal4";
            lblDisplay_signal4.Text = "0";
            lblDisplay_signal4.AutoSize = true;
            // 
            // lblDisplay_snr4
            // 
            lblDisplay_snr4.Name = "lblDisplay_snr4";
            lblDisplay_snr4.Text = "0";
            lblDisplay_snr4.AutoSize = true;
            // 
            // lblDisplay_distnC4
            // 
            lblDisplay_distnC4.Name = "lblDisplay_distnC4";
            lblDisplay_distnC4.Text = "0";
            lblDisplay_distnC4.AutoSize = true;
            // 
            // lblDisplay_tareN4
            // 
            lblDisplay_tareN4.Name = "lblDisplay_tareN4";
            lblDisplay_tareN4.Text = "0";
            lblDisplay_tareN4.AutoSize = true;
            // 
            // lblDisplay_angleX4
            // 
            lblDisplay_angleX4.Name = "lblDisplay_angleX4";
            lblDisplay_angleX4.Text = "0";
            lblDisplay_angleX4.AutoSize = true;
            // 
            // chkGraph_R1
            // 
            chkGraph_R1.Location = new Point(10, 10);
            chkGraph_R1.Name = "chkGraph_R1";
            chkGraph_R1.Text = "R1";
            chkGraph_R1.AutoSize = true;
            // 
            // lblGraph_tareN1
            // 
            lblGraph_tareN1.Location = new Point(70, 13);
            lblGraph_tareN1.Name = "lblGraph_tareN1";
            lblGraph_tareN1.Text = "0";
            lblGraph_tareN1.AutoSize = true;
            // 
            // lblGraph_angleX1
            // 
            lblGraph_angleX1.Location = new Point(170, 13);
            lblGraph_angleX1.Name = "lblGraph_angleX1";
            lblGraph_angleX1.Text = "0";
            lblGraph_angleX1.AutoSize = true;
            // 
            // chkGraph_R2
            // 
            chkGraph_R2.Location = new Point(10, 38);
            chkGraph_R2.Name = "chkGraph_R2";
            chkGraph_R2.Text = "R2";
            chkGraph_R2.AutoSize = true;
            // 
            // lblGraph_tareN2
            // 
            lblGraph_tareN2.Location = new Point(70, 41);
            lblGraph_tareN2.Name = "lblGraph_tareN2";
            lblGraph_tareN2.Text = "0";
            lblGraph_tareN2.AutoSize = true;
            // 
            // lblGraph_angleX2
            // 
            lblGraph_angleX2.Location = new Point(170, 41);
            lblGraph_angleX2.Name = "lblGraph_angleX2";
            lblGraph_angleX2.Text = "0";
            lblGraph_angleX2.AutoSize = true;
            // 
            // chkGraph_R3
            // 
            chkGraph_R3.Location = new Point(10, 66);
            chkGraph_R3.Name = "chkGraph_R3";
            chkGraph_R3.Text = "R3";
            chkGraph_R3.AutoSize = true;
            // 
            // lblGraph_tareN3
            // 
            lblGraph_tareN3.Location = new Point(70, 69);
            lblGraph_tareN3.Name = "lblGraph_tareN3";
            lblGraph_tareN3.Text = "0";
            lblGraph_tareN3.AutoSize = true;
            // 
            // lblGraph_angleX3
            // 
            lblGraph_angleX3.Location = new Point(170, 69);
            lblGraph_angleX3.Name = "lblGraph_angleX3";
            lblGraph_angleX3.Text = "0";
            lblGraph_angleX3.AutoSize = true;
            // 
            // chkGraph_R4
            // 
            chkGraph_R4.Location = new Point(10, 94);
            chkGraph_R4.Name = "chkGraph_R4";
            chkGraph_R4.Text = "R4";
            chkGraph_R4.AutoSize = true;
            // 
            // lblGraph_tareN4
            // 
            lblGraph_tareN4.Location = new Point(70, 97);
            lblGraph_tareN4.Name = "lblGraph_tareN4";
            lblGraph_tareN4.Text = "0";
            lblGraph_tareN4.AutoSize = true;
            // 
            // lblGraph_angleX4
            // 
            lblGraph_angleX4.Location = new Point(170, 97);
            lblGraph_angleX4.Name = "lblGraph_angleX4";
            lblGraph_angleX4.Text = "0";
            lblGraph_angleX4.AutoSize = true;
            // 
            // btnGraph_clear
            // 
            btnGraph_clear.Location = new Point(10, 125);
            btnGraph_clear.Name = "btnGraph_clear";
            btnGraph_clear.Size = new Size(110, 30);
            btnGraph_clear.Text = "Clear";
            btnGraph_clear.UseVisualStyleBackColor = true;
            btnGraph_clear.Click += btnGraph_clear_Click;
            // 
            // chtCMS
            // 
            chartArea1.Name = "ChartArea1";
            chtCMS.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            chtCMS.Legends.Add(legend1);
            chtCMS.Location = new Point(270, 10);
            chtCMS.Name = "chtCMS";
            chtCMS.Size = new Size(600, 420);
            // 
            // label25
            // 
            label25.Location = new Point(10, 10);
            label25.Name = "label25";
            label25.Text = "row";
            label25.AutoSize = true;
            // 
            // label26
            // 
            label26.Location = new Point(50, 10);
            label26.Name = "label26";
            label26.Text = "avg";
            label26.AutoSize = true;
            // 
            // label27
            // 
            label27.Location = new Point(160, 10);
            label27.Name = "label27";
            label27.Text = "cal";
            label27.AutoSize = true;
            // 
            // label28
            // 
            label28.Location = new Point(320, 10);
            label28.Name = "label28";
            label28.Text = "uom";
            label28.AutoSize = true;
            // 
            // label29
            // 
            label29.Location = new Point(420, 10);
            label29.Name = "label29";
            label29.Text = "gain";
            label29.AutoSize = true;
            // 
            // label30
            // 
            label30.Location = new Point(510, 10);
            label30.Name = "label30";
            label30.Text = "set temp";
            label30.AutoSize = true;
            // 
            // label31
            // 
            label31.Location = new Point(10, 33);
            label31.Name = "label31";
            label31.Text = "1";
            label31.AutoSize = true;
            // 
            // cmbConfig_avg1
            // 
            cmbConfig_avg1.Location = new Point(50, 30);
            cmbConfig_avg1.Name = "cmbConfig_avg1";
            cmbConfig_avg1.Size = new Size(90, 23);
            cmbConfig_avg1.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_cals1
            // 
            cmbConfig_cals1.Location = new Point(150, 30);
            cmbConfig_cals1.Name = "cmbConfig_cals1";
            cmbConfig_cals1.Size = new Size(150, 23);
            cmbConfig_cals1.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_uom1
            // 
            cmbConfig_uom1.Location = new Point(310, 30);
            cmbConfig_uom1.Name = "cmbConfig_uom1";
            cmbConfig_uom1.Size = new Size(90, 23);
            cmbConfig_uom1.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // txtConfig_gain1
            // 
            txtConfig_gain1.Location = new Point(410, 30);
            txtConfig_gain1.Name = "txtConfig_gain1";
            txtConfig_gain1.Size = new Size(80, 23);
            // 
            // txtConfig_setTemp1
            // 
            txtConfig_setTemp1.Location = new Point(500, 30);
            txtConfig_setTemp1.Name = "txtConfig_setTemp1";
            txtConfig_setTemp1.Size = new Size(80, 23);
            // 
            // label32
            // 
            label32.Location = new Point(10, 63);
            label32.Name = "label32";
            label32.Text = "2";
            label32.AutoSize = true;
            // 
            // cmbConfig_avg2
            // 
            cmbConfig_avg2.Location = new Point(50, 60);
            cmbConfig_avg2.Name = "cmbConfig_avg2";
            cmbConfig_avg2.Size = new Size(90, 23);
            cmbConfig_avg2.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_cals2
            // 
            cmbConfig_cals2.Location = new Point(150, 60);
            cmbConfig_cals2.Name = "cmbConfig_cals2";
            cmbConfig_cals2.Size = new Size(150, 23);
            cmbConfig_cals2.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_uom2
            // 
            cmbConfig_uom2.Location = new Point(310, 60);
            cmbConfig_uom2.Name = "cmbConfig_uom2";
            cmbConfig_uom2.Size = new Size(90, 23);
            cmbConfig_uom2.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // txtConfig_gain2
            // 
            txtConfig_gain2.Location = new Point(410, 60);
            txtConfig_gain2.Name = "txtConfig_gain2";
            txtConfig_gain2.Size = new Size(80, 23);
            // 
            // txtConfig_setTemp2
            // 
            txtConfig_setTemp2.Location = new Point(500, 60);
            txtConfig_setTemp2.Name = "txtConfig_setTemp2";
            txtConfig_setTemp2.Size = new Size(80, 23);
            // 
            // label33
            // 
            label33.Location = new Point(10, 93);
            label33.Name = "label33";
            label33.Text = "3";
            label33.AutoSize = true;
            // 
            // cmbConfig_avg3
            // 
            cmbConfig_avg3.Location = new Point(50, 90);
            cmbConfig_avg3.Name = "cmbConfig_avg3";
            cmbConfig_avg3.Size = new Size(90, 23);
            cmbConfig_avg3.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_cals3
            // 
            cmbConfig_cals3.Location = new Point(150, 90);
            cmbConfig_cals3.Name = "cmbConfig_cals3";
            cmbConfig_cals3.Size = new Size(150, 23);
            cmbConfig_cals3.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_uom3
            // 
            cmbConfig_uom3.Location = new Point(310, 90);
            cmbConfig_uom3.Name = "cmbConfig_uom3";
            cmbConfig_uom3.Size = new Size(90, 23);
            cmbConfig_uom3.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // txtConfig_gain3
            // 
            txtConfig_gain3.Location = new Point(410, 90);
            txtConfig_gain3.Name = "txtConfig_gain3";
            txtConfig_gain3.Size = new Size(80, 23);
            // 
            // txtConfig_setTemp3
            // 
            txtConfig_setTemp3.Location = new Point(500, 90);
            txtConfig_setTemp3.Name = "txtConfig_setTemp3";
            txtConfig_setTemp3.Size = new Size(80, 23);
            // 
            // label34
            // 
            label34.Location = new Point(10, 123);
            label34.Name = "label34";
            label34.Text = "4";
            label34.AutoSize = true;
            // 
            // cmbConfig_avg4
            // 
            cmbConfig_avg4.Location = new Point(50, 120);
            cmbConfig_avg4.Name = "cmbConfig_avg4";
            cmbConfig_avg4.Size = new Size(90, 23);
            cmbConfig_avg4.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_cals4
            // 
            cmbConfig_cals4.Location = new Point(150, 120);
            cmbConfig_cals4.Name = "cmbConfig_cals4";
            cmbConfig_cals4.Size = new Size(150, 23);
            cmbConfig_cals4.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmbConfig_uom4
            // 
            cmbConfig_uom4.Location = new Point(310, 120);
            cmbConfig_uom4.Name = "cmbConfig_uom4";
            cmbConfig_uom4.Size = new Size(90, 23);
            cmbConfig_uom4.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // txtConfig_gain4
            // 
            txtConfig_gain4.Location = new Point(410, 120);
            txtConfig_gain4.Name = "txtConfig_gain4";
            txtConfig_gain4.Size = new Size(80, 23);
            // 
            // txtConfig_setTemp4
            // 
            txtConfig_setTemp4.Location = new Point(500, 120);
            txtConfig_setTemp4.Name = "txtConfig_setTemp4";
            txtConfig_setTemp4.Size = new Size(80, 23);
            // 
            // label35
            // 
            label35.Location = new Point(10, 163);
            label35.Name = "label35";
            label35.Text = "data file";
            label35.AutoSize = true;
            // 
            // txtConfig_SaveDataFile
            // 
            txtConfig_SaveDataFile.Location = new Point(80, 160);
            txtConfig_SaveDataFile.Name = "txtConfig_SaveDataFile";
            txtConfig_SaveDataFile.Size = new Size(400, 23);
            // 
            // lblConfig_FileNameBrowse
            // 
            lblConfig_FileNameBrowse.Location = new Point(490, 163);
            lblConfig_FileNameBrowse.Name = "lblConfig_FileNameBrowse";
            lblConfig_FileNameBrowse.Text = "Browse...";
            lblConfig_FileNameBrowse.AutoSize = true;
            lblConfig_FileNameBrowse.Click += lblConfig_FileNameBrowse_Click;
            // 
            // chkSaveData
            // 
            chkSaveData.Location = new Point(80, 192);
            chkSaveData.Name = "chkSaveData";
            chkSaveData.Text = "Save Data";
            chkSaveData.AutoSize = true;
            chkSaveData.CheckedChanged += chkSaveData_CheckedChanged;
            // 
            // chkConfig_SaveDataTS
            // 
            chkConfig_SaveDataTS.Location = new Point(200, 192);
            chkConfig_SaveDataTS.Name = "chkConfig_SaveDataTS";
            chkConfig_SaveDataTS.Text = "date in file name";
            chkConfig_SaveDataTS.AutoSize = true;
            // 
            // chkConfig_FilterDataToFile
            // 
            chkConfig_FilterDataToFile.Location = new Point(360, 192);
            chkConfig_FilterDataToFile.Name = "chkConfig_FilterDataToFile";
            chkConfig_FilterDataToFile.Text = "only usable readings";
            chkConfig_FilterDataToFile.AutoSize = true;
            // 
            // btnSaveDefaults
            // 
            btnSaveDefaults.Location = new Point(80, 230);
            btnSaveDefaults.Name = "btnSaveDefaults";
            btnSaveDefaults.Size = new Size(120, 30);
            btnSaveDefaults.Text = "Save Defaults";
            btnSaveDefaults.UseVisualStyleBackColor = true;
            btnSaveDefaults.Click += btnSaveDefaults_Click;
            // 
            // cmbAdmin_rowSelect
            // 
            cmbAdmin_rowSelect.Location = new Point(10, 10);
            cmbAdmin_rowSelect.FormattingEnabled = true;
            cmbAdmin_rowSelect.Items.AddRange(new object[] {
            "Row 1",
            "Row 2",
            "Row 3",
            "Row 4"});
            cmbAdmin_rowSelect.Name = "cmbAdmin_rowSelect";
            cmbAdmin_rowSelect.Size = new Size(100, 23);
            cmbAdmin_rowSelect.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // btnAdmin_UsbConnect
            // 
            btnAdmin_UsbConnect.Location = new Point(120, 7);
            btnAdmin_UsbConnect.Name = "btnAdmin_UsbConnect";
            btnAdmin_UsbConnect.Size = new Size(110, 30);
            btnAdmin_UsbConnect.Text = "USB Connect";
            btnAdmin_UsbConnect.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            label36.Location = new Point(10, 45);
            label36.Name = "label36";
            label36.Text = "temp";
            label36.AutoSize = true;
            // 
            // lblAdmin_temp
            // 
            lblAdmin_temp.Location = new Point(80, 45);
            lblAdmin_temp.Name = "lblAdmin_temp";
            lblAdmin_temp.Text = "0";
            lblAdmin_temp.AutoSize = true;
            // 
            // label37
            // 
            label37.Location = new Point(10, 67);
            label37.Name = "label37";
            label37.Text = "signal";
            label37.AutoSize = true;
            // 
            // lblAdmin_signal
            // 
            lblAdmin_signal.Location = new Point(80, 67);
            lblAdmin_signal.Name = "lblAdmin_signal";
            lblAdmin_signal.Text = "0";
            lblAdmin_signal.AutoSize = true;
            // 
            // label38
            // 
            label38.Location = new Point(10, 89);
            label38.Name = "label38";
            label38.Text = "snr";
            label38.AutoSize = true;
            // 
            // lblAdmin_snr
            // 
            lblAdmin_snr.Location = new Point(80, 89);
            lblAdmin_snr.Name = "lblAdmin_snr";
            lblAdmin_snr.Text = "0";
            lblAdmin_snr.AutoSize = true;
            // 
            // label39
            // 
            label39.Location = new Point(10, 111);
            label39.Name = "label39";
            label39.Text = "snr100";
            label39.AutoSize = true;
            // 
            // lblAdmin_snr100
            // 
            lblAdmin_snr100.Location = new Point(80, 111);
            lblAdmin_snr100.Name = "lblAdmin_snr100";
            lblAdmin_snr100.Text = "0";
            lblAdmin_snr100.AutoSize = true;
            // 
            // label40
            // 
            label40.Location = new Point(10, 133);
            label40.Name = "label40";
            label40.Text = "distn";
            label40.AutoSize = true;
            // 
            // lblAdmin_distn
            // 
            lblAdmin_distn.Location = new Point(80, 133);
            lblAdmin_distn.Name = "lblAdmin_distn";
            lblAdmin_distn.Text = "0";
            lblAdmin_distn.AutoSize = true;
            // 
            // label41
            // 
            label41.Location = new Point(10, 155);
            label41.Name = "label41";
            label41.Text = "distnC";
            label41.AutoSize = true;
            // 
            // lblAdmin_distnC
            // 
            lblAdmin_distnC.Location = new Point(80, 155);
            lblAdmin_distnC.Name = "lblAdmin_distnC";
            lblAdmin_distnC.Text = "0";
            lblAdmin_distnC.AutoSize = true;
            // 
            // label42
            // 
            label42.Location = new Point(190, 45);
            label42.Name = "label42";
            label42.Text = "tareN";
            label42.AutoSize = true;
            // 
            // lblAdmin_tareN
            // 
            lblAdmin_tareN.Location = new Point(260, 45);
            lblAdmin_tareN.Name = "lblAdmin_tareN";
            lblAdmin_tareN.Text = "0";
            lblAdmin_tareN.AutoSize = true;
            // 
            // label43
            // 
            label43.Location = new Point(190, 67);
            label43.Name = "label43";
            label43.Text = "num";
            label43.AutoSize = true;
            // 
            // lblAdmin_num
            // 
            lblAdmin_num.Location = new Point(260, 67);
            lblAdmin_num.Name = "lblAdmin_num";
            lblAdmin_num.Text = "0";
            lblAdmin_num.AutoSize = true;
            // 
            // label44
            // 
            label44.Location = new Point(190, 89);
            label44.Name = "label44";
            label44.Text = "den";
            label44.AutoSize = true;
            // 
            // lblAdmin_den
            // 
            lblAdmin_den.Location = new Point(260, 89);
            lblAdmin_den.Name = "lblAdmin_den";
            lblAdmin_den.Text = "0";
            lblAdmin_den.AutoSize = true;
            // 
            // label45
            // 
            label45.Location = new Point(190, 111);
            label45.Name = "label45";
            label45.Text = "batChg";
            label45.AutoSize = true;
            // 
            // lblAdmin_batChg
            // 
            lblAdmin_batChg.Location = new Point(260, 111);
            lblAdmin_batChg.Name = "lblAdmin_batChg";
            lblAdmin_batChg.Text = "0";
            lblAdmin_batChg.AutoSize = true;
            // 
            // label46
            // 
            label46.Location = new Point(190, 133);
            label46.Name = "label46";
            label46.Text = "rssi";
            label46.AutoSize = true;
            // 
            // lblAdmin_rssi
            // 
            lblAdmin_rssi.Location = new Point(260, 133);
            lblAdmin_rssi.Name = "lblAdmin_rssi";
            lblAdmin_rssi.Text = "0";
            lblAdmin_rssi.AutoSize = true;
            // 
            // label47
            // 
            label47.Location = new Point(190, 155);
            label47.Name = "label47";
            label47.Text = "angleX";
            label47.AutoSize = true;
            // 
            // lblAdmin_angleX
            // 
            lblAdmin_angleX.Location = new Point(260, 155);
            lblAdmin_angleX.Name = "lblAdmin_angleX";
            lblAdmin_angleX.Text = "0";
            lblAdmin_angleX.AutoSize = true;
            // 
            // label48
            // 
            label48.Location = new Point(380, 48);
            label48.Name = "label48";
            label48.Text = "avg";
            label48.AutoSize = true;
            // 
            // cmbAdmin_avg
            // 
            cmbAdmin_avg.Location = new Point(440, 45);
            cmbAdmin_avg.Name = "cmbAdmin_avg";
            cmbAdmin_avg.Size = new Size(150, 23);
            cmbAdmin_avg.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label49
            // 
            label49.Location = new Point(380, 76);
            label49.Name = "label49";
            label49.Text = "cal";
            label49.AutoSize = true;
            // 
            // cmbAdmin_cals
            // 
            cmbAdmin_cals.Location = new Point(440, 73);
            cmbAdmin_cals.Name = "cmbAdmin_cals";
            cmbAdmin_cals.Size = new Size(150, 23);
            cmbAdmin_cals.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label50
            // 
            label50.Location = new Point(380, 104);
            label50.Name = "label50";
            label50.Text = "uom";
            label50.AutoSize = true;
            // 
            // cmbAdmin_uom
            // 
            cmbAdmin_uom.Location = new Point(440, 101);
            cmbAdmin_uom.Name = "cmbAdmin_uom";
            cmbAdmin_uom.Size = new Size(150, 23);
            cmbAdmin_uom.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label51
            // 
            label51.Location = new Point(380, 132);
            label51.Name = "label51";
            label51.Text = "gain";
            label51.AutoSize = true;
            // 
            // txtAdmin_gain
            // 
            txtAdmin_gain.Location = new Point(440, 129);
            txtAdmin_gain.Name = "txtAdmin_gain";
            txtAdmin_gain.Size = new Size(150, 23);
            // 
            // label52
            // 
            label52.Location = new Point(380, 160);
            label52.Name = "label52";
            label52.Text = "set temp";
            label52.AutoSize = true;
            // 
            // txtAdmin_setTemp
            // 
            txtAdmin_setTemp.Location = new Point(440, 157);
            txtAdmin_setTemp.Name = "txtAdmin_setTemp";
            txtAdmin_setTemp.Size = new Size(150, 23);
            // 
            // chtConfig
            // 
            chartArea2.Name = "ChartArea1";
            chtConfig.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            chtConfig.Legends.Add(legend2);
            chtConfig.Location = new Point(10, 280);
            chtConfig.Name = "chtConfig";
            chtConfig.Size = new Size(860, 250);
            // 
            // label53
            // 
            label53.Location = new Point(10, 13);
            label53.Name = "label53";
            label53.Text = "sensor";
            label53.AutoSize = true;
            // 
            // cmbFcal_com
            // 
            cmbFcal_com.Location = new Point(60, 10);
            cmbFcal_com.Name = "cmbFcal_com";
            cmbFcal_com.Size = new Size(160, 23);
            cmbFcal_com.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // btnFcalConnect
            // 
            btnFcalConnect.Location = new Point(230, 7);
            btnFcalConnect.Name = "btnFcalConnect";
            btnFcalConnect.Size = new Size(90, 30);
            btnFcalConnect.Text = "Connect";
            btnFcalConnect.UseVisualStyleBackColor = true;
            btnFcalConnect.Click += btnFcalConnect_Click;
            // 
            // btnFcConnect
            // 
            btnFcConnect.Location = new Point(330, 7);
            btnFcConnect.Name = "btnFcConnect";
            btnFcConnect.Size = new Size(90, 30);
            btnFcConnect.Text = "Terminal";
            btnFcConnect.UseVisualStyleBackColor = true;
            btnFcConnect.Click += btnFcConnect_Click;
            // 
            // btnClear
            // 
            btnClear.Location = new Point(430, 7);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(70, 30);
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += btnClear_Click;
            // 
            // label54
            // 
            label54.Location = new Point(10, 45);
            label54.Name = "label54";
            label54.Text = "stage";
            label54.AutoSize = true;
            // 
            // cmbFcal_stage
            // 
            cmbFcal_stage.Location = new Point(60, 42);
            cmbFcal_stage.Name = "cmbFcal_stage";
            cmbFcal_stage.Size = new Size(160, 23);
            cmbFcal_stage.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // btnFcal_test
            // 
            btnFcal_test.Location = new Point(230, 39);
            btnFcal_test.Name = "btnFcal_test";
            btnFcal_test.Size = new Size(90, 30);
            btnFcal_test.Text = "Cal";
            btnFcal_test.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            label55.Location = new Point(10, 80);
            label55.Name = "label55";
            label55.Text = "temp";
            label55.AutoSize = true;
            // 
            // lblFcal_temp
            // 
            lblFcal_temp.Location = new Point(70, 80);
            lblFcal_temp.Name = "lblFcal_temp";
            lblFcal_temp.Text = "0";
            lblFcal_temp.AutoSize = true;
            // 
            // label56
            // 
            label56.Location = new Point(10, 102);
            label56.Name = "label56";
            label56.Text = "signal";
            label56.AutoSize = true;
            // 
            // lblFcal_signal
            // 
            lblFcal_signal.Location = new Point(70, 102);
            lblFcal_signal.Name = "lblFcal_signal";
            lblFcal_signal.Text = "0";
            lblFcal_signal.AutoSize = true;
            // 
            // label57
            // 
            label57.Location = new Point(10, 124);
            label57.Name = "label57";
            label57.Text = "snr";
            label57.AutoSize = true;
            // 
            // lblFcal_snr
            // 
            lblFcal_snr.Location = new Point(70, 124);
            lblFcal_snr.Name = "lblFcal_snr";
            lblFcal_snr.Text = "0";
            lblFcal_snr.AutoSize = true;
            // 
            // label58
            // 
            label58.Location = new Point(10, 146);
            label58.Name = "label58";
            label58.Text = "distn";
            label58.AutoSize = true;
            // 
            // lblFcal_distn
            // 
            lblFcal_distn.Location = new Point(70, 146);
            lblFcal_distn.Name = "lblFcal_distn";
            lblFcal_distn.Text = "0";
            lblFcal_distn.AutoSize = true;
            // 
            // label59
            // 
            label59.Location = new Point(10, 168);
            label59.Name = "label59";
            label59.Text = "distnC";
            label59.AutoSize = true;
            // 
            // lblFcal_distnC
            // 
            lblFcal_distnC.Location = new Point(70, 168);
            lblFcal_distnC.Name = "lblFcal_distnC";
            lblFcal_distnC.Text = "0";
            lblFcal_distnC.AutoSize = true;
            // 
            // label60
            // 
            label60.Location = new Point(10, 190);
            label60.Name = "label60";
            label60.Text = "tareN";
            label60.AutoSize = true;
            // 
            // lblFcal_tareN
            // 
            lblFcal_tareN.Location = new Point(70, 190);
            lblFcal_tareN.Name = "lblFcal_tareN";
            lblFcal_tareN.Text = "0";
            lblFcal_tareN.AutoSize = true;
            // 
            // label61
            // 
            label61.Location = new Point(10, 212);
            label61.Name = "label61";
            label61.Text = "num";
            label61.AutoSize = true;
            // 
            // lblFcal_num
            // 
            lblFcal_num.Location = new Point(70, 212);
            lblFcal_num.Name = "lblFcal_num";
            lblFcal_num.Text = "0";
            lblFcal_num.AutoSize = true;
            // 
            // label62
            // 
            label62.Location = new Point(10, 234);
            label62.Name = "label62";
            label62.Text = "den";
            label62.AutoSize = true;
            // 
            // lblFcal_den
            // 
            lblFcal_den.Location = new Point(70, 234);
            lblFcal_den.Name = "lblFcal_den";
            lblFcal_den.Text = "0";
            lblFcal_den.AutoSize = true;
            // 
            // label63
            // 
            label63.Location = new Point(170, 81);
            label63.Name = "label63";
            label63.Text = "avg";
            label63.AutoSize = true;
            // 
            // cmbFcal_avg
            // 
            cmbFcal_avg.Location = new Point(230, 78);
            cmbFcal_avg.Name = "cmbFcal_avg";
            cmbFcal_avg.Size = new Size(150, 23);
            cmbFcal_avg.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label64
            // 
            label64.Location = new Point(170, 109);
            label64.Name = "label64";
            label64.Text = "cal";
            label64.AutoSize = true;
            // 
            // cmbFcal_cals
            // 
            cmbFcal_cals.Location = new Point(230, 106);
            cmbFcal_cals.Name = "cmbFcal_cals";
            cmbFcal_cals.Size = new Size(150, 23);
            cmbFcal_cals.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label65
            // 
            label65.Location = new Point(170, 137);
            label65.Name = "label65";
            label65.Text = "uom";
            label65.AutoSize = true;
            // 
            // cmbFcal_uom
            // 
            cmbFcal_uom.Location = new Point(230, 134);
            cmbFcal_uom.Name = "cmbFcal_uom";
            cmbFcal_uom.Size = new Size(150, 23);
            cmbFcal_uom.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // label66
            // 
            label66.Location = new Point(170, 165);
            label66.Name = "label66";
            label66.Text = "gain";
            label66.AutoSize = true;
            // 
            // txtFcal_gain
            // 
            txtFcal_gain.Location = new Point(230, 162);
            txtFcal_gain.Name = "txtFcal_gain";
            txtFcal_gain.Size = new Size(150, 23);
            // 
            // label67
            // 
            label67.Location = new Point(170, 193);
            label67.Name = "label67";
            label67.Text = "set temp";
            label67.AutoSize = true;
            // 
            // txtFcal_setTemp
            // 
            txtFcal_setTemp.Location = new Point(230, 190);
            txtFcal_setTemp.Name = "txtFcal_setTemp";
            txtFcal_setTemp.Size = new Size(150, 23);
            // 
            // label68
            // 
            label68.Location = new Point(10, 268);
            label68.Name = "label68";
            label68.Text = "range";
            label68.AutoSize = true;
            // 
            // txtFcal_Range
            // 
            txtFcal_Range.Location = new Point(70, 265);
            txtFcal_Range.Name = "txtFcal_Range";
            txtFcal_Range.Size = new Size(80, 23);
            txtFcal_Range.Text = "1";
            // 
            // label69
            // 
            label69.Location = new Point(10, 296);
            label69.Name = "label69";
            label69.Text = "points";
            label69.AutoSize = true;
            // 
            // txtFcal_Pnts
            // 
            txtFcal_Pnts.Location = new Point(70, 293);
            txtFcal_Pnts.Name = "txtFcal_Pnts";
            txtFcal_Pnts.Size = new Size(80, 23);
            txtFcal_Pnts.Text = "11";
            // 
            // label70
            // 
            label70.Location = new Point(10, 324);
            label70.Name = "label70";
            label70.Text = "delay s";
            label70.AutoSize = true;
            // 
            // txtFcal_delay
            // 
            txtFcal_delay.Location = new Point(70, 321);
            txtFcal_delay.Name = "txtFcal_delay";
            txtFcal_delay.Size = new Size(80, 23);
            txtFcal_delay.Text = "0.5";
            // 
            // label71
            // 
            label71.Location = new Point(170, 268);
            label71.Name = "label71";
            label71.Text = "descr";
            label71.AutoSize = true;
            // 
            // txtFcal_Descr
            // 
            txtFcal_Descr.Location = new Point(230, 265);
            txtFcal_Descr.Name = "txtFcal_Descr";
            txtFcal_Descr.Size = new Size(150, 23);
            txtFcal_Descr.Text = "Diffuse Aluminum";
            // 
            // btnFcal_DA
            // 
            btnFcal_DA.Location = new Point(230, 293);
            btnFcal_DA.Name = "btnFcal_DA";
            btnFcal_DA.Size = new Size(70, 28);
            btnFcal_DA.Text = "DA";
            btnFcal_DA.UseVisualStyleBackColor = true;
            btnFcal_DA.Click += btnFcal_DA_Click;
            // 
            // btnFcal_TW
            // 
            btnFcal_TW.Location = new Point(310, 293);
            btnFcal_TW.Name = "btnFcal_TW";
            btnFcal_TW.Size = new Size(70, 28);
            btnFcal_TW.Text = "TW";
            btnFcal_TW.UseVisualStyleBackColor = true;
            btnFcal_TW.Click += btnFcal_TW_Click;
            // 
            // txtFcal_status
            // 
            txtFcal_status.Location = new Point(10, 355);
            txtFcal_status.Name = "txtFcal_status";
            txtFcal_status.Size = new Size(140, 23);
            txtFcal_status.ReadOnly = true;
            // 
            // txtFcal_sigSave
            // 
            txtFcal_sigSave.Location = new Point(160, 355);
            txtFcal_sigSave.Name = "txtFcal_sigSave";
            txtFcal_sigSave.Size = new Size(220, 23);
            txtFcal_sigSave.ReadOnly = true;
            // 
            // txtFcal_err
            // 
            txtFcal_err.Location = new Point(10, 385);
            txtFcal_err.Name = "txtFcal_err";
            txtFcal_err.Size = new Size(370, 140);
            txtFcal_err.Multiline = true;
            txtFcal_err.ScrollBars = ScrollBars.Vertical;
            // 
            // txtFcTerm
            // 
            txtFcTerm.Location = new Point(520, 10);
            txtFcTerm.Name = "txtFcTerm";
            txtFcTerm.Size = new Size(350, 180);
            txtFcTerm.Multiline = true;
            txtFcTerm.ScrollBars = ScrollBars.Vertical;
            // 
            // chtFCal
            // 
            chartArea3.Name = "ChartArea1";
            chtFCal.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            chtFCal.Legends.Add(legend3);
            chtFCal.Location = new Point(400, 200);
            chtFCal.Name = "chtFCal";
            chtFCal.Size = new Size(470, 320);
            // 
            // frmDMS
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1020, 640);
            Controls.Add(tblMain);
            Controls.Add(pnlTop);
            Name = "frmDMS";
            Text = "wDMS";
            Load += frmDMS_Load;
            ((System.ComponentModel.ISupportInitialize)(chtCMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chtConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chtFCal)).EndInit();
            pnlTop.ResumeLayout(false);
            pnlTop.PerformLayout();
            tblMain.ResumeLayout(false);
            tblMain.PerformLayout();
            flpMenu.ResumeLayout(false);
            flpMenu.PerformLayout();
            tabcMain.ResumeLayout(false);
            tabWiFi.ResumeLayout(false);
            tabWiFi.PerformLayout();
            tabDisplay.ResumeLayout(false);
            tabDisplay.PerformLayout();
            tabGraph.ResumeLayout(false);
            tabGraph.PerformLayout();
            tabConfig.ResumeLayout(false);
            tabConfig.PerformLayout();
            tabAdmin.ResumeLayout(false);
            tabAdmin.PerformLayout();
            tabF_Cal.ResumeLayout(false);
            tabF_Cal.PerformLayout();
            tblDisplay.ResumeLayout(false);
            tblDisplay.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private Panel pnlTop;
        private Button btnConfig_deskTopMode;
        private Label lblStatus;
        private Label lblStatus2;
        private TableLayoutPanel tblMain;
        private FlowLayoutPanel flpMenu;
        private Button btnMain_WiFi;
        private Button btnMain_Display;
        private Button btnMain_Graph;
        private Button btnMain_Config;
        private Button btnMain_Admin;
        private Button btnMain_Exit;
        private TabControl tabcMain;
        private TabPage tabWiFi;
        private TabPage tabDisplay;
        private TabPage tabGraph;
        private TabPage tabConfig;
        private TabPage tabAdmin;
        private TabPage tabF_Cal;
        private Button btnWiFi_ScanStart;
        private Button btnWifi_SensorStart;
        private Button btnWifi_Standby;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtWifi_SnR1;
        private TextBox txtWifi_IpR1;
        private Label label5;
        private TextBox txtWifi_SnR2;
        private TextBox txtWifi_IpR2;
        private Label label6;
        private TextBox txtWifi_SnR3;
        private TextBox txtWifi_IpR3;
        private Label label7;
        private TextBox txtWifi_SnR4;
        private TextBox txtWifi_IpR4;
        private Label label8;
        private TextBox txtWifi_IPlocal;
        private Label label9;
        private TextBox txtWifi_IPmask;
        private Label label10;
        private TextBox txtWifi_IPbc;
        private Label label11;
        private TextBox txtWifi_SSID;
        private Label label12;
        private TextBox txtWifi_BSSID;
        private Label label13;
        private ListBox lsbWifi_Avail_IP;
        private Button btnComWiFiAPscan;
        private TextBox txtAPscan;
        private Label label14;
        private TextBox txtTest_Broadcast;
        private TextBox txtTest_TxIP;
        private Button btnTest_TxIP;
        private Button btnTest_test1;
        private TableLayoutPanel tblDisplay;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label lblDisplay_tareN0;
        private Label label20;
        private Label label21;
        private Label lblDisplay_temp1;
        private Label lblDisplay_signal1;
        private Label lblDisplay_snr1;
        private Label lblDisplay_distnC1;
        private Label lblDisplay_tareN1;
        private Label lblDisplay_angleX1;
        private Label label22;
        private Label lblDisplay_temp2;
        private Label lblDisplay_signal2;
        private Label lblDisplay_snr2;
        private Label lblDisplay_distnC2;
        private Label lblDisplay_tareN2;
        private Label lblDisplay_angleX2;
        private Label label23;
        private Label lblDisplay_temp3;
        private Label lblDisplay_signal3;
        private Label lblDisplay_snr3;
        private Label lblDisplay_distnC3;
        private Label lblDisplay_tareN3;
        private Label lblDisplay_angleX3;
        private Label label24;
        private Label lblDisplay_temp4;
        private Label lblDisplay_signal4;
        private Label lblDisplay_snr4;
        private Label lblDisplay_distnC4;
        private Label lblDisplay_tareN4;
        private Label lblDisplay_angleX4;
        private CheckBox chkGraph_R1;
        private Label lblGraph_tareN1;
        private Label lblGraph_angleX1;
        private CheckBox chkGraph_R2;
        private Label lblGraph_tareN2;
        private Label lblGraph_angleX2;
        private CheckBox chkGraph_R3;
        private Label lblGraph_tareN3;
        private Label lblGraph_angleX3;
        private CheckBox chkGraph_R4;
        private Label lblGraph_tareN4;
        private Label lblGraph_angleX4;
        private Button btnGraph_clear;
        private Chart chtCMS;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private ComboBox cmbConfig_avg1;
        private ComboBox cmbConfig_cals1;
        private ComboBox cmbConfig_uom1;
        private TextBox txtConfig_gain1;
        private TextBox txtConfig_setTemp1;
        private Label label32;
        private ComboBox cmbConfig_avg2;
        private ComboBox cmbConfig_cals2;
        private ComboBox cmbConfig_uom2;
        private TextBox txtConfig_gain2;
        private TextBox txtConfig_setTemp2;
        private Label label33;
        private ComboBox cmbConfig_avg3;
        private ComboBox cmbConfig_cals3;
        private ComboBox cmbConfig_uom3;
        private TextBox txtConfig_gain3;
        private TextBox txtConfig_setTemp3;
        private Label label34;
        private ComboBox cmbConfig_avg4;
        private ComboBox cmbConfig_cals4;
        private ComboBox cmbConfig_uom4;
        private TextBox txtConfig_gain4;
        private TextBox txtConfig_setTemp4;
        private Label label35;
        private TextBox txtConfig_SaveDataFile;
        private Label lblConfig_FileNameBrowse;
        private CheckBox chkSaveData;
        private CheckBox chkConfig_SaveDataTS;
        private CheckBox chkConfig_FilterDataToFile;
        private Button btnSaveDefaults;
        private ComboBox cmbAdmin_rowSelect;
        private Button btnAdmin_UsbConnect;
        private Label label36;
        private Label lblAdmin_temp;
        private Label label37;
        private Label lblAdmin_signal;
        private Label label38;
        private Label lblAdmin_snr;
        private Label label39;
        private Label lblAdmin_snr100;
        private Label label40;
        private Label lblAdmin_distn;
        private Label label41;
        private Label lblAdmin_distnC;
        private Label label42;
        private Label lblAdmin_tareN;
        private Label label43;
        private Label lblAdmin_num;
        private Label label44;
        private Label lblAdmin_den;
        private Label label45;
        private Label lblAdmin_batChg;
        private Label label46;
        private Label lblAdmin_rssi;
        private Label label47;
        private Label lblAdmin_angleX;
        private Label label48;
        private ComboBox cmbAdmin_avg;
        private Label label49;
        private ComboBox cmbAdmin_cals;
        private Label label50;
        private ComboBox cmbAdmin_uom;
        private Label label51;
        private TextBox txtAdmin_gain;
        private Label label52;
        private TextBox txtAdmin_setTemp;
        private Chart chtConfig;
        private Label label53;
        private ComboBox cmbFcal_com;
        private Button btnFcalConnect;
        private Button btnFcConnect;
        private Button btnClear;
        private Label label54;
        private ComboBox cmbFcal_stage;
        private Button btnFcal_test;
        private Label label55;
        private Label lblFcal_temp;
        private Label label56;
        private Label lblFcal_signal;
        private Label label57;
        private Label lblFcal_snr;
        private Label label58;
        private Label lblFcal_distn;
        private Label label59;
        private Label lblFcal_distnC;
        private Label label60;
        private Label lblFcal_tareN;
        private Label label61;
        private Label lblFcal_num;
        private Label label62;
        private Label lblFcal_den;
        private Label label63;
        private ComboBox cmbFcal_avg;
        private Label label64;
        private ComboBox cmbFcal_cals;
        private Label label65;
        private ComboBox cmbFcal_uom;
        private Label label66;
        private TextBox txtFcal_gain;
        private Label label67;
        private TextBox txtFcal_setTemp;
        private Label label68;
        private TextBox txtFcal_Range;
        private Label label69;
        private TextBox txtFcal_Pnts;
        private Label label70;
        private TextBox txtFcal_delay;
        private Label label71;
        private TextBox txtFcal_Descr;
        private Button btnFcal_DA;
        private Button btnFcal_TW;
        private TextBox txtFcal_status;
        private TextBox txtFcal_sigSave;
        private TextBox txtFcal_err;
        private TextBox txtFcTerm;
        private Chart chtFCal;
    }
}
