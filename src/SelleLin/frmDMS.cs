/*
 * Runs a WinForms control panel for up to four sensors, one per row, over WiFi and a serial F_Cal
 * port. The constructor gathers designer controls into per-row arrays and links per-row display,
 * graph and config helpers by suffix. Load fills the COM lists, applies INI defaults, then awaits
 * the data-save loop. The WiFi scan, the terminal and the F_Cal loop each return at once when
 * Apx.funcState() reports true, then poll until Apx.getFuncState() leaves Active or Running, and
 * finish through their close helpers. The UDP receiver calls WiFiDataUpdate, which redraws the
 * WiFi tab.
 */
using Microsoft.Win32;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Diagnostics.Eventing.Reader;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.Runtime;
using System.Security;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Principal;
using System.Text.Encodings.Web;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text.Unicode;
using System.Threading;
using System.Timers;
using static SelleLin.clsCom;
using Timer = System.Timers.Timer;
using Color = SelleLin.Util.Colors;


namespace SelleLin;
public partial class frmDMS:Form {
  // up to four sensors, one a row; dmsA[0] is also the F_Cal sensor
  clsDMS[] dmsA = new clsDMS[4];
  string strWiFiStart = "WiFiStart";
  Button[] btnMainA;
  CheckBox[] chkGraph_Rx;
  Label[] lblDisplay_tareNx;
  List<clsT> G_lstHistoryR1 = new List<clsT>();
  List<clsT> G_lstHistoryR2 = new List<clsT>();
  List<clsT> G_lstHistoryR3 = new List<clsT>();
  List<clsT> G_lstHistoryR4 = new List<clsT>();
  /// <summary>
  /// Row histories indexed 0 to 3 for R1 to R4; the array at construction holds these same four
  /// list objects, so btnGraph_clear_Click empties what the array sees.
  /// </summary>
  List<clsT>[] G_lstHistoryRx;
  /// <summary>
  /// One polar series per row, built in the constructor with a fixed color per row.
  /// </summary>
  System.Windows.Forms.DataVisualization.Charting.Series[] G_serRx;
  clsDMStoControl.clsTtolabel G_TtoLbl_Fcal = new clsDMStoControl.clsTtolabel();
  clsDMStoControl.clsTtolabel G_TtoLbl_Admin = new clsDMStoControl.clsTtolabel();
  /// <summary>
  /// Per-row helpers, filled by the constructor loop; each slot stays null until then.
  /// </summary>
  clsDMStoControl.clsTtolabel[] G_TtoLbl_displayx = new clsDMStoControl.clsTtolabel[4];
  clsDMStoControl.clsTtolabel[] G_TtoLbl_Graphx = new clsDMStoControl.clsTtolabel[4];
  clsDMStoControl.clsConfigControl G_CtoCntr_Admin = new clsDMStoControl.clsConfigControl();
  clsDMStoControl.clsConfigControl[] G_CtoCntr_Configx = new clsDMStoControl.clsConfigControl[4];
  clsChart G_chtFcal;
  clsChart G_chtCMS;
  clsChart G_chtConfig;

  /// <summary>
  /// The arrays below refer to designer controls, so they can only be built after
  /// InitializeComponent.
  /// </summary>
  public frmDMS() {
    InitializeComponent();
    // Order matters: btnMain_Menu_Click maps index 0 to 5 onto WiFi, Display, Graph, Config, Admin
    // and Exit.
    btnMainA = [btnMain_WiFi,btnMain_Display,btnMain_Graph,btnMain_Config,btnMain_Admin,btnMain_Exit];
    chkGraph_Rx = [chkGraph_R1,chkGraph_R2,chkGraph_R3,chkGraph_R4];
    lblDisplay_tareNx = [lblDisplay_tareN1,lblDisplay_tareN2,lblDisplay_tareN3,lblDisplay_tareN4];
    G_lstHistoryRx = [G_lstHistoryR1,G_lstHistoryR2,G_lstHistoryR3,G_lstHistoryR4];
    G_serRx = [clsChart.TemplatePolar("R1",Color.Red),clsChart.TemplatePolar("R2",Color.Green),
      clsChart.TemplatePolar("R3",Color.Blue),clsChart.TemplatePolar("R4",Color.Yellow)];
    G_chtFcal = new clsChart(chtFCal);
    G_chtCMS = new clsChart(chtCMS);
    G_chtConfig = new clsChart(chtConfig);

    // one display, graph and config set a row, found by the row's suffix
    for(int i = 0;i < 4;i++) {
      // For i = 0 the suffix is "1", so row 1 links to the tab controls that end in 1.
      string suffix = (i + 1).ToString();
      G_TtoLbl_displayx[i] = new clsDMStoControl.clsTtolabel();
      G_TtoLbl_displayx[i].linkDisplayControls(tabDisplay,suffix);
      G_TtoLbl_Graphx[i] = new clsDMStoControl.clsTtolabel();
      G_TtoLbl_Graphx[i].linkDisplayControls(tabGraph,suffix);
      G_CtoCntr_Configx[i] = new clsDMStoControl.clsConfigControl();
      G_CtoCntr_Configx[i].linkConfigControls(tabConfig,suffix);
      lblDisplay_tareNx[i].X_getTagLbl().BtnAvail = true;
    }
    // a click on a tare label offers Reset
    lblDisplay_tareN0.X_getTagLbl().BtnAvail = true;

    // The COM combo boxes are filled here so that getDefaults can select stored port names from
    // them.
    ComUtil.AddCmbBox(cmbFcal_com);
    ComUtil.AddCmbBox(cmbFcal_stage);
  } // frmDMS

  private async void frmDMS_Load(object sender,EventArgs e) {
    // the COM lists first, so that the defaults can select from them
    await ComUtil.FindComsAsync();
    getDefaults();
    // Awaited last, so the save-file textbox already holds the INI path when the loop starts.
    await FileSaveLoop(txtConfig_SaveDataFile,chkSaveData,Qfile.Q,chkConfig_SaveDataTS);
  } // frmDMS_Load


  //#######################################
  private void getDefaults() {
    // Reloads the INI so the form shows stored values, not those left over from an earlier read.
    INI.getINI();

    txtWifi_SnR1.Text = INI.Vals.wDMS.row1Serial.ToString();
    txtWifi_SnR2.Text = INI.Vals.wDMS.row2Serial.ToString();
    txtWifi_SnR3.Text = INI.Vals.wDMS.row3Serial.ToString();
    txtWifi_SnR4.Text = INI.Vals.wDMS.row4Serial.ToString();
    txtConfig_SaveDataFile.Text = INI.Vals.wDMS.saveDataFile;

    // FindStringExact gives -1 when the stored name is not listed, and SelectedIndex -1 leaves the
    // box with no selection.
    cmbFcal_stage.SelectedIndex = cmbFcal_stage.FindStringExact(INI.Vals.F.stageCom);
    cmbFcal_com.SelectedIndex = cmbFcal_com.FindStringExact(INI.Vals.DMScom);

    chkGraph_R1.Checked = true;
    chkGraph_R2.Checked = true;
    chkGraph_R3.Checked = true;
    chkGraph_R4.Checked = true;
  } // getDefaults
  private void setDefaults() {
    // Reading first means any INI values this method does not assign keep their loaded values when
    // setINI writes them back.
    INI.getINI();

    INI.Vals.wDMS.row1Serial = txtWifi_SnR1.X_toInt("",0);
    INI.Vals.wDMS.row2Serial = txtWifi_SnR2.X_toInt("",0);
    INI.Vals.wDMS.row3Serial = txtWifi_SnR3.X_toInt("",0);
    INI.Vals.wDMS.row4Serial = txtWifi_SnR4.X_toInt("",0);
    INI.Vals.wDMS.saveDataFile = txtConfig_SaveDataFile.Text;

    // With no selection SelectedItem is null, so the stored port is kept rather than replaced.
    if(cmbFcal_com.SelectedIndex >= 0)
      INI.Vals.DMScom = cmbFcal_com.SelectedItem.ToString()!;
    if(cmbFcal_stage.SelectedIndex >= 0)
      INI.Vals.F.stageCom = cmbFcal_stage.SelectedItem.ToString()!;

    INI.setINI();
  } // setDefaults


  //#######################################
  public void FuncInvokeExample(string text) {
    if(this.tabcMain.InvokeRequired) {
      this.tabcMain.BeginInvoke(new Action<string>(FuncInvokeExample),text);
      return;
    }
  } // FuncInvokeExample
  /// <summary>
  /// Passed to clsCom.StartUdpQ as its callback; a call from another thread is re-run on the UI
  /// thread with a blocking Invoke before any control is touched.
  /// </summary>
  private void WiFiDataUpdate() {
    if(this.tabcMain.InvokeRequired) {
      this.tabcMain.Invoke(new Action(WiFiDataUpdate));
      return;
    }

    // reset..
    TextBox[] SnA = [txtWifi_SnR1,txtWifi_SnR2,txtWifi_SnR3,txtWifi_SnR4];
    TextBox[] IpA = [txtWifi_IpR1,txtWifi_IpR2,txtWifi_IpR3,txtWifi_IpR4];
    for(int x = 0;x < SnA.Length;x++) {
      SnA[x].X_Reset();
    }
    for(int x = 0;x < SnA.Length;x++) {
      IpA[x].Text = "none";
    }

    // local IP/ mask
    txtWifi_IPlocal.Text = clsCom.ipLocal?.ToString();
    txtWifi_IPmask.Text = clsCom.ipMask?.ToString();
    txtWifi_IPbc.Text = clsCom.ipBroadcast?.ToString();

    // WiFi connection info
    txtWifi_SSID.Text = clsCom.SSID?.ToString();
    // A null SSID leaves the Text empty, which fails the prefix test and also turns yellow.
    if(!txtWifi_SSID.Text.StartsWith("wDMS"))
      txtWifi_SSID.BackColor = Color.Yellow;
    else
      txtWifi_SSID.X_Reset();

    txtWifi_BSSID.Text = clsCom.BSSID?.ToString();

    // list avail ip's
    lsbWifi_Avail_IP.Items.Clear();
    // One list entry per received address; the listbox shows each through the entry's own
    // ToString.
    foreach(clsCom.clsIPdic dicVal in clsCom.dicWiFiRx.Values) {
      lsbWifi_Avail_IP.Items.Add(dicVal);
    }

    // known remote IP's
    int cnt = 0;
    // A row counts when its serial maps to a known address. Example: serials heard for rows 1 and
    // 3 give cnt = 2, which enables Sensor Start but does not auto-start.
    for(int x = 0;x < SnA.Length;x++) {
      clsIPdic? val = clsCom.SerialToIPdic(SnA[x].X_toInt("",0));
      if(val != null) {
        SnA[x].X_setBval(true);
        SnA[x].BackColor = Color.Green;
        IpA[x].Text = val.IP.ToString();
        cnt++;
      }
    } // x

    // any WiFi sensors defined, allow sensor start
    if(cnt > 0)
      btnWifi_SensorStart.Enabled = true;
    else
      btnWifi_SensorStart.Enabled = false;

    // all 4 WiFi sensors defined, start loop
    if(cnt == 4)
      btnWifiDMStest_Click(btnWifi_SensorStart,EventArgs.Empty);

    return;
  } // WiFiDataUpdate
  // connect to remote sensor and update IP
  async Task<int> WiFiSensorScan() {
    // Returns 1 without starting anything when Apx.funcState() reports true.
    if(Apx.funcState()) return 1;

    btnWiFi_ScanStart.X_BackColor(Color.Green);
    clsCom.StartUdpQ(WiFiDataUpdate);

    //#############################################
    // start the com
    //#############################################
    for(int x = 0;(x < 10) && !clsCom.WifiOn;x++)
      await Task.Delay(9);
    if(!clsCom.WifiOn)
      closeWiFiScan("WiFi loop failed to start",-1);

    // The loop polls every 100 ms; the stopwatch limits signal-strength reads to one per 2 s.
    Stopwatch sw = Stopwatch.StartNew();
    while(true) {
      await Task.Delay(100);
      if(Apx.getFuncState() != Apx.E_FuncState.Active)
        break;

      if(sw.ElapsedMilliseconds > 2000) {
        int rssi = ComUtil.SigStrengthUpdate(clsCom.SSID);
        lblStatus2.Text = "rssi:" + rssi.ToString();
        sw.Restart();
      }
    } // while
    return closeWiFiScan("",-1);
  } // WiFiSensorScan
  private async void btnLoopStart_Click(object sender,EventArgs e) {
    await WiFiSensorScan();
  }

  //#######################################
  private void txtTest_Broadcast_Click(object sender,EventArgs e) {
    // Sends the text as one packet to the broadcast address of the local subnet.
    clsCom.WifiTx.Enqueue(new Packet(txtTest_Broadcast.Text,clsCom.ipBroadcast,-1));
  } // txtTest_Broadcast_Click
  private void btnTest_TxIP_Click(object sender,EventArgs e) {
    Packet pkt = new Packet(txtTest_TxIP.Text,null,-1);

    // Falls back to the first listed address when nothing is selected; with an empty list, a
    // message is shown and nothing is sent.
    int indx = lsbWifi_Avail_IP.SelectedIndex;
    if((indx == -1) && (lsbWifi_Avail_IP.Items.Count > 0))
      indx = 0;

    if(indx >= 0)
      pkt.IP = ((clsIPdic)lsbWifi_Avail_IP.Items[indx]).IP;
    else {
      MessageBox.Show("no remote IP known");
      return;
    }
    clsCom.WifiTx.Enqueue(pkt);
  } // btnTest_TxIP_Click
  private void btnClear_Click(object sender,EventArgs e) {
    txtFcTerm.Text = "";
  }
  private void btnComWiFiAPscan_Click(object sender,EventArgs e) {
    // Unlike the loops, this scan marks itself Inactive at its end, since it finishes in one pass.
    if(Apx.funcState()) return;

    btnComWiFiAPscan.X_BackColor(Color.Yellow);

    var query = ComUtil.wifiAddr();

    txtAPscan.AppendText("\r\n");
    foreach(var val in query.lstSSID) {
      txtAPscan.AppendText(val.strSSID + "/" + val.strBSSID + "/" + val.sigStrength.ToString() + "\r\n");
    }
    btnComWiFiAPscan.X_Reset();
    Apx.setFuncState(Apx.E_FuncState.Inactive);
  } // btnComWiFiAPscan_Click

  //#######################################
  private async void btnWifiDMStest_Click(object sender,EventArgs e) {
    await WiFiStart(btnWifi_SensorStart);
  }

  //#######################################
  private void btnSaveDefaults_Click(object sender,EventArgs e) {
    setDefaults();
  }

  //#######################################
  private async void btnFcConnect_Click(object sender,EventArgs e) {
    await TermLoop(btnFcConnect);
  }
  // terminal on the F_Cal COM port: received lines are appended to txtFcTerm, Enter sends its
  // last line
  async Task<bool> TermLoop(Button cntr) {
    // Returns false at once when another function is running; otherwise the value comes from
    // closeTermLoop.
    if(Apx.funcState()) return false;

    cntr.X_BackColor(Color.Yellow);
    clsCom com = new clsCom(cmbFcal_com);
    if(!com.Open()) return closeTermLoop(com,cntr);
    cntr.X_BackColor(Color.Green);

    // The key press is suppressed so the textbox does not insert its own newline. The last line is
    // queued as the command, then a newline is appended so replies start on a fresh line.
    KeyEventHandler send = (s,e) => {
      if(e.KeyCode != Keys.Enter) return;
      e.SuppressKeyPress = true;
      com.qTX.Enqueue(txtFcTerm.Lines.LastOrDefault() ?? "");
      txtFcTerm.AppendText("\r\n");
    };
    txtFcTerm.KeyDown += send;
    while(Apx.getFuncState() == Apx.E_FuncState.Running) {
      await Task.Delay(20);
      // Drains every line queued since the last 20 ms tick before waiting again.
      while(com.qRX.TryDequeue(out string rx))
        txtFcTerm.AppendText(rx + "\r\n");
    }
    // The handler captures this port, so it must be removed before closing, or Enter would keep
    // sending to the closed port.
    txtFcTerm.KeyDown -= send;
    return closeTermLoop(com,cntr);
  } // TermLoop

  //#######################################
  async Task<int> FcalConnect_loop(Button? cntr = null) {
    if(Apx.funcState()) return 1;

    cntr?.X_BackColor(Color.Yellow);
    btnFcal_test.X_Reset();
    Task<bool>? TaskCM = null;

    // only 1 DMS functions for the factory fcal
    dmsA[0] = new clsDMS(cmbFcal_com);
    // The first sync must succeed before any controls are linked to this sensor.
    var res = await dmsA[0].Sync(false,false);
    if(res.Status != 0) return closeFcalConnect(cntr,TaskCM,"dms not responding",1);
    G_TtoLbl_Fcal = new clsDMStoControl.clsTtolabel();
    G_TtoLbl_Fcal.linkDisplayControls(tabF_Cal);

    clsDMStoControl.clsConfigControl CtoCntr = new clsDMStoControl.clsConfigControl();
    CtoCntr.linkConfigControls(tabF_Cal);
    // init loads the config controls from the sensor; each pass, cntrToC pushes edits back before
    // Sync, and init runs again after calibrations reload.
    CtoCntr.init(dmsA[0]);

    G_chtFcal.DisplayCal(dmsA[0],cmbFcal_cals);
    cntr?.X_BackColor(Color.Green);

    int cnt = 0;

    Stopwatch sw = Stopwatch.StartNew();
    do {
      //v003 - added cal move button
      if(btnFcal_test.X_Clicked())
        TaskCM = calmove(btnFcal_test);

      cnt++;
      // Passes per second since start. Example: cnt = 50 after 2.5 s shows "50:20".
      double val = cnt / sw.Elapsed.TotalSeconds;
      lblStatus.X_TextFast(cnt.ToString() + ":" + val.ToString());

      CtoCntr.cntrToC(dmsA[0]);
      res = await dmsA[0].Sync(false,false);
      if(res.Status != 0) return closeFcalConnect(cntr,TaskCM,"dms not responding",2);
      if(res.CalsReloaded) {
        CtoCntr.init(dmsA[0]);
      }

      // The calibration chart is redrawn only when the selection changes, not on every pass.
      if(cmbFcal_cals.X_Changed()) {
        G_chtFcal.DisplayCal(dmsA[0],cmbFcal_cals);
        G_chtFcal.AxisRange(0,20,double.NegativeInfinity,double.NegativeInfinity,double.NegativeInfinity,double.NegativeInfinity);
      }

      G_TtoLbl_Fcal.Ttocntr(dmsA[0]);
    } while(Apx.getFuncState() == Apx.E_FuncState.Active);

    return closeFcalConnect(cntr,TaskCM,"",0);
  } // FcalConnect_loop

  private async void btnFcalConnect_Click(object sender,EventArgs e) {
    await FcalConnect_loop(btnFcalConnect);
  }
  private void btnGraph_clear_Click(object sender,EventArgs e) {
    G_lstHistoryR1.Clear();
    G_lstHistoryR2.Clear();
    G_lstHistoryR3.Clear();
    G_lstHistoryR4.Clear();
  } // btnGraph_clear_Click
  private void btnMain_Menu_Click(object sender,EventArgs e) {
    bool exitRtn = false;
    Button? src = (Button)sender;
    // Every menu button is reset and only the clicked one turns green, so one button shows as
    // selected.
    for(int x = 0;x < btnMainA.Length;x++) {
      btnMainA[x].X_Reset();
      if(btnMainA[x] == src) {
        btnMainA[x].BackColor = Color.Green;
        if(x == 0)
          tabcMain.X_findPageIndex("WiFi");
        if(x == 1)
          tabcMain.X_findPageIndex("Display");
        if(x == 2)
          tabcMain.X_findPageIndex("Graph");
        if(x == 3)
          tabcMain.X_findPageIndex("Config");
        if(x == 4)
          tabcMain.X_findPageIndex("Admin");
        if(x == 5)
          exitRtn = true;
      }
    }

    if(exitRtn) {
      // Exit needs confirmation; Cancel leaves the form running with the Exit button green.
      if(MessageBox.Show("Exit WiFi CMS Control?","Exit",MessageBoxButtons.OKCancel) == DialogResult.OK)
        Application.Exit();
    }
    return;
  } // btnMain_Menu_Click

  //#######################################
  // Main tab drop down
  private void btnConfig_deskTopMode_Click(object sender,EventArgs e) {
    // blank the DMS panel
    tblMain.Visible = !tblMain.Visible;
  } // btnConfig_deskTopMode_Click

  //#######################################
  private void btnFcal_DA_Click(object sender,EventArgs e) {
    txtFcal_Descr.Text = "Diffuse Aluminum";
  } // btnFcal_DA_Click
  private void btnFcal_TW_Click(object sender,EventArgs e) {
    txtFcal_Descr.Text = "TBC White";
  }

  //#######################################
  // config stuff
  private void lblConfig_FileNameBrowse_Click(object sender,EventArgs e) {
    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
    saveFileDialog1.Title = "Open or create a file";
    saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
    // Picking an existing file gives no overwrite warning; a missing file is created empty so that
    // the path exists.
    saveFileDialog1.OverwritePrompt = false;

    if(saveFileDialog1.ShowDialog() == DialogResult.OK) {
      string filePath = saveFileDialog1.FileName;

      // If the file doesn't exist, create it
      if(!File.Exists(filePath))
        File.WriteAllText(filePath,"");
      txtConfig_SaveDataFile.Text = filePath;
    }
    saveFileDialog1.Dispose();
  } // lblConfig_FileNameBrowse_Click
  private void btnTest_test1_Click(object sender,EventArgs e) {
    StartupManager.AddToStartup("wDMS",Application.ExecutablePath);
  } // btnTest_test1_Click

  //#######################################
  private void chkSaveData_CheckedChanged(object sender,EventArgs e) {
    CheckBox? cbntr = ((CheckBox)sender);
    // The path is locked while saving is checked, so it cannot change under the save loop.
    txtConfig_SaveDataFile.Enabled = !cbntr.Checked;
  } // chkSaveData_CheckedChanged

  protected override void Dispose(bool disposing) {
    if(disposing && (components != null)) {
      components.Dispose();
    }
    base.Dispose(disposing);
  } // Dispose
}
