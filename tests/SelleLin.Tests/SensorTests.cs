/*
 * Drives the frmDMS form through its F_Cal serial connect and its WiFi sensor loop, each test
 * running inside Ui.Run on the UI thread, with Device processes answering on a pty link or on
 * loopback UDP addresses. The serial tests pick a COM entry, click btnFcalConnect, poll with Until
 * for labels, chart series and the clsDMS config fields, and then click again to close. The WiFi
 * tests set row serials and start clsCom's private UDP loops by reflection through StartUdpLoops.
 * They end those loops with StopUdpLoops in a finally block, so the static clsCom state and the
 * bound RxPort do not reach the next test. Errors are checked through the message-box texts that
 * Ui records in Boxes.
 */
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;
using static SelleLin.Tests.Ui;

namespace SelleLin.Tests
{
    /// <summary>
    /// F_Cal connect and the WiFi sensor loop, with the sensor stand-in.
    /// </summary>
    public class SensorTests
    {
        /// <summary>
        /// Parses with the invariant culture, so "0.91" reads as 0.91 whatever the thread culture
        /// is; an empty or non-numeric Text throws instead of returning false, which fails an Until
        /// that calls it.
        /// </summary>
        static double Num(Control c) { return double.Parse(c.Text, CultureInfo.InvariantCulture); }

        [Fact]
        public void Fcal_connect_reads_writes_and_closes()
        {
            // The using disposes the device only after Run returns, so the serial device answers
            // for the whole body.
            using (Device.Serial("/dev/ttyUSB73", "wdms_sensor"))
                Run(async () =>
                {
                    frmDMS f = await NewForm();
                    Select(Get<ComboBox>(f, "cmbFcal_com"), "COM: /dev/ttyUSB73");
                    Click(f, "btnFcalConnect");
                    Label signal = Get<Label>(f, "lblFcal_signal");
                    // Waits up to 8 s for a first reading whose signal is above zero.
                    await Until(() => signal.Text != "0" && Num(signal) > 0, 8000, "first reading");
                    clsDMS dms = Get<clsDMS[]>(f, "dmsA")[0];
                    ComboBox cals = Get<ComboBox>(f, "cmbFcal_cals");
                    // The cal table list is filled from the connected device, and exactly these
                    // two entries are expected.
                    Assert.Equal(new[] { "1: Diffuse Aluminum", "2: TBC White" }, cals.Items.Cast<object>().Select(o => o.ToString()));
                    var cht = Get<System.Windows.Forms.DataVisualization.Charting.Chart>(f, "chtFCal");
                    Assert.Equal(new[] { "Signal", "SNR" }, cht.Series.Select(s => s.Name));
                    // The first Signal point is 0.91 with table 1 chosen; after table 2 is chosen,
                    // the wait below expects 0.95, so the chart is redrawn from the chosen table.
                    Assert.Equal(0.91, cht.Series[0].Points[0].YValues[0]);

                    // each new reading reaches the labels, and lblStatus counts the passes
                    int passes = int.Parse(Get<Label>(f, "lblStatus").Text.Split(':')[0]);
                    // lblStatus starts with a pass count before ':'; more than three further
                    // passes show that the loop keeps reading.
                    await Until(() => int.Parse(Get<Label>(f, "lblStatus").Text.Split(':')[0]) > passes + 3, 5000, "passes counted");

                    Select(Get<ComboBox>(f, "cmbFcal_avg"), "16");
                    Select(Get<ComboBox>(f, "cmbFcal_uom"), "um");
                    Type(Get<TextBox>(f, "txtFcal_gain"), "60");
                    Type(Get<TextBox>(f, "txtFcal_setTemp"), "45");
                    Select(cals, "2: TBC White");
                    // Each control commits on its own event (a combo on selection, a TextBox on
                    // Enter through Type); the values are read back from dms.C, and on a timeout
                    // the state lambda prints all five.
                    await Until(() => dms.C.avg.Val == 16 && dms.C.uom.Val == clsUOM.E_UOM.um && dms.C.gain.Val == 60
                        && dms.C.setTemp.Val == 45 && dms.C.calTable.Val == 2, 8000, "config written and read back",
                        () => $"{dms.C.avg.Val} {dms.C.uom.Val} {dms.C.gain.Val} {dms.C.setTemp.Val} {dms.C.calTable.Val}");
                    await Until(() => cht.Series.Count == 2 && cht.Series[0].Points[0].YValues[0] == 0.95, 5000, "chosen table shown");
                    // distances now come in um
                    await Until(() => Num(Get<Label>(f, "lblFcal_distnC")) > 10, 5000, "distance in um");

                    // A second click on the same button disconnects.
                    Click(f, "btnFcalConnect");
                    await Until(() => dms.Com.openState == clsCom.E_OpenState.Closed, 5000, "port closed");
                    // After the close, FcalConnect_loop is at Stop, and the empty Boxes shows that
                    // no message box appeared.
                    Assert.Equal(Apx.E_FuncState.Stop, Apx.getFuncState("FcalConnect_loop"));
                    Assert.Empty(Boxes);
                });
        }

        [Fact]
        public void Fcal_connect_without_an_answering_port_says_so()
        {
            // A pty link on which nothing answers.
            using (Device.Mute("/dev/ttyUSB76"))
                Run(async () =>
                {
                    frmDMS f = await NewForm();
                    ComboBox com = Get<ComboBox>(f, "cmbFcal_com");
                    // First case: no COM entry selected at all.
                    com.SelectedIndex = -1;
                    // Stop then comes from this run's end, after its message
                    Apx.setFuncState(Apx.E_FuncState.Inactive, "FcalConnect_loop");
                    Click(f, "btnFcalConnect");
                    await Until(() => Boxes.Contains("dms not responding") && Apx.getFuncState("FcalConnect_loop") == Apx.E_FuncState.Stop, 5000, "no port");

                    // Cleared so that the mute-port message is Boxes[0] below.
                    Boxes.Clear();
                    Select(com, "COM: /dev/ttyUSB76");
                    Apx.setFuncState(Apx.E_FuncState.Inactive, "FcalConnect_loop");
                    Click(f, "btnFcalConnect");
                    await Until(() => Boxes.Contains("dms not responding") && Apx.getFuncState("FcalConnect_loop") == Apx.E_FuncState.Stop, 5000, "mute port");
                    // For a port that opens but never answers, the message names the COM entry
                    // followed by ": no config".
                    Assert.StartsWith("COM: /dev/ttyUSB76: no config", Boxes[0]);
                    // The failed connect leaves the port closed.
                    Assert.Equal(clsCom.E_OpenState.Closed, Get<clsDMS[]>(f, "dmsA")[0].Com.openState);
                });
        }

        /// <summary>
        /// clsCom's own UDP loops below StartUdpQ (the scan can't find an address here), on RxPort,
        /// handed the form's WiFiDataUpdate as StartUdpQ hands it.
        /// </summary>
        static async Task<UdpClient> StartUdpLoops(frmDMS f)
        {
            // Empties clsCom's static sender dictionary and transmit queue so that entries from an
            // earlier test are not seen; StopUdpLoops turns WifiOn off again.
            clsCom.dicWiFiRx.Clear();
            while (clsCom.WifiTx.TryDequeue(out _)) { }
            clsCom.WifiOn = true;
            UdpClient udp = new UdpClient(clsCom.RxPort);
            BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Static;
            // Binds the form's private instance method WiFiDataUpdate to this form as an Action,
            // which is passed to the receive loop.
            Action update = (Action)Delegate.CreateDelegate(typeof(Action), f, typeof(frmDMS).GetMethod("WiFiDataUpdate", BindingFlags.NonPublic | BindingFlags.Instance));
            // Both loops are private statics reached by reflection; their tasks are discarded, so
            // they keep running in the background and any failure inside them is not observed
            // here.
            _ = (Task<bool>)typeof(clsCom).GetMethod("UdpQ_RX_loop", bf).Invoke(null, new object[] { udp, update });
            _ = (Task<bool>)typeof(clsCom).GetMethod("StartUdpQ_TX", bf).Invoke(null, new object[] { udp });
            // A short yield lets both loops begin before the caller goes on.
            await Task.Delay(10);
            return udp;
        }

        /// <summary>
        /// Clears WifiOn and waits 100 ms before closing the client, which frees RxPort for the
        /// next StartUdpLoops; new UdpClient on a port that is still bound throws SocketException.
        /// </summary>
        static async Task StopUdpLoops(UdpClient udp)
        {
            clsCom.WifiOn = false;
            await Task.Delay(100);
            udp.Close();
        }

        [Fact]
        public void Sensor_loop_runs_every_tab_for_four_WiFi_sensors()
        {
            // A GUID in the temp file name keeps the file of each run apart.
            string data = Path.Combine(Path.GetTempPath(), "wdms-loop-" + Guid.NewGuid().ToString("N") + ".txt");
            // Only three sensors exist at the start; the fourth is started later to trigger the
            // loop.
            using (Device.Udp("127.0.0.2", 2001))
            using (Device.Udp("127.0.0.3", 2002))
            using (Device.Udp("127.0.0.4", 2003))
                Run(async () =>
                {
                    frmDMS f = await NewForm();
                    for (int r = 1; r <= 4; r++) Get<TextBox>(f, "txtWifi_SnR" + r).Text = (2000 + r).ToString();
                    UdpClient udp = await StartUdpLoops(f);
                    // Declared outside the try so that the finally block can dispose it if it was
                    // created.
                    Device fourth = null;
                    try
                    {
                        // three known rows turn green with their IPs, and stay known while idle
                        Func<bool> threeRows = () => Enumerable.Range(1, 3).All(r => Get<TextBox>(f, "txtWifi_SnR" + r).BackColor == Util.Colors.Green
                            && Get<TextBox>(f, "txtWifi_IpR" + r).Text == "127.0.0." + (r + 1)) && Get<TextBox>(f, "txtWifi_IpR4").Text == "none";
                        // The start button must also be enabled before idle behaviour is checked.
                        await Until(() => threeRows() && Get<Button>(f, "btnWifi_SensorStart").Enabled, 8000, "rows 1-3 known");
                        // clsCom drops a sender silent for 10 s: an idle sensor keeps itself heard
                        for (Stopwatch sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < 11000; await Task.Delay(100))
                            Assert.True(clsCom.dicWiFiRx.Values.All(v => (DateTime.Now - v.lastWiFiRx).TotalSeconds < 3), "a sensor went silent while idle");
                        // After 11 s, longer than the 10 s drop, all three senders are still
                        // known.
                        Assert.True(threeRows() && clsCom.dicWiFiRx.Count == 3, "a sensor was dropped while idle");
                        // With three of the four sensors present, WiFiStart has not started
                        // running.
                        Assert.NotEqual(Apx.E_FuncState.Running, Apx.getFuncState("WiFiStart"));

                        // the fourth starts the loop by itself
                        fourth = Device.Udp("127.0.0.5", 2004);
                        clsDMS[] dmsA = null;
                        // The assignment inside the lambda keeps the form's dmsA for later steps;
                        // all four rows must have a signal above zero.
                        await Until(() => Apx.getFuncState("WiFiStart") == Apx.E_FuncState.Running && (dmsA = Get<clsDMS[]>(f, "dmsA")).All(d => d != null && d.Tlast.signal > 0), 8000, "loop running");
                        Assert.Equal(IPAddress.Parse("127.0.0.5"), dmsA[3].Com.Connect.IPdicVal.IP);

                        // Display: a row's values; its tare label zeroes tare, the all label every row
                        Click(f, "btnMain_Display");
                        await Until(() => Enumerable.Range(1, 4).All(r => Num(Get<Label>(f, "lblDisplay_signal" + r)) > 0), 5000, "rows shown");
                        // The tare must start above 0.3 so that the drop below 0.2 shows the reset
                        // took effect.
                        Assert.True(dmsA[0].Tlast.tareN.Scalar > 0.3);
                        await Tare(f, "lblDisplay_tareN1");
                        await Until(() => Math.Abs(dmsA[0].Tlast.tareN.Scalar) < 0.2, 5000, "row 1 tared");
                        Assert.True(dmsA[2].Tlast.tareN.Scalar > 0.3);
                        // The all label is checked on row 3 (index 2), which the row-1 label did
                        // not touch.
                        await Tare(f, "lblDisplay_tareN0");
                        await Until(() => Math.Abs(dmsA[2].Tlast.tareN.Scalar) < 0.2, 5000, "all tared");

                        // Graph: tareN against angleX of the ticked rows; clear empties it
                        var cht = Get<System.Windows.Forms.DataVisualization.Charting.Chart>(f, "chtCMS");
                        Click(f, "btnMain_Graph");
                        // Waits for four series with more than two points each.
                        await Until(() => cht.Series.Count == 4 && cht.Series.All(s => s.Points.Count > 2), 5000, "graph");
                        Assert.Equal(new[] { "R1", "R2", "R3", "R4" }, cht.Series.Select(s => s.Name));
                        var p = cht.Series[0].Points.Last();
                        // The last plotted point matches a history entry: X is angleX and Y is
                        // tareN.Scalar.
                        Assert.Contains(Get<List<clsT>>(f, "G_lstHistoryR1"), t => t.angleX == p.XValue && t.tareN.Scalar == p.YValues[0]);
                        Get<CheckBox>(f, "chkGraph_R3").Checked = false;
                        await Until(() => cht.Series.Count == 3 && !cht.Series.Any(s => s.Name == "R3"), 3000, "R3 unticked");
                        Click(f, "btnGraph_clear");
                        // No wait is needed: the clear empties the history list during the click.
                        Assert.Empty(Get<List<clsT>>(f, "G_lstHistoryR1"));

                        // Config: each row writes its sensor
                        Click(f, "btnMain_Config");
                        // The row combos are filled only once the Config tab is shown.
                        await Until(() => Get<ComboBox>(f, "cmbConfig_avg1").Items.Count > 0 && Get<ComboBox>(f, "cmbConfig_cals3").Items.Count == 2, 3000, "config rows");
                        Select(Get<ComboBox>(f, "cmbConfig_avg1"), "32");
                        Select(Get<ComboBox>(f, "cmbConfig_cals3"), "2: TBC White");
                        Type(Get<TextBox>(f, "txtConfig_gain3"), "70");
                        Select(Get<ComboBox>(f, "cmbConfig_uom3"), "inch");
                        Type(Get<TextBox>(f, "txtConfig_setTemp1"), "30");
                        await Until(() => dmsA[0].C.avg.Val == 32 && dmsA[0].C.setTemp.Val == 30 && dmsA[2].C.calTable.Val == 2
                            && dmsA[2].C.gain.Val == 70 && dmsA[2].C.uom.Val == clsUOM.E_UOM.inch, 8000, "rows written",
                            () => $"{dmsA[0].C.avg.Val} {dmsA[0].C.setTemp.Val} {dmsA[2].C.calTable.Val} {dmsA[2].C.gain.Val} {dmsA[2].C.uom.Val}");
                        // Row 3's avg is still 8 while row 1 was set to 32, so the avg write
                        // reached only row 1.
                        Assert.Equal(8, dmsA[2].C.avg.Val);

                        // Admin: the chosen row with its config and cal chart
                        Click(f, "btnMain_Admin");
                        // Index 2 is the third row, the one given gain 70 above.
                        Get<ComboBox>(f, "cmbAdmin_rowSelect").SelectedIndex = 2;
                        await Until(() => Get<TextBox>(f, "txtAdmin_gain").Text == "70" && Num(Get<Label>(f, "lblAdmin_signal")) > 0, 5000, "admin row");
                        // The Admin cal chart shows the same two series as the F_Cal chart.
                        Assert.Equal(2, Get<System.Windows.Forms.DataVisualization.Charting.Chart>(f, "chtConfig").Series.Count);

                        // Standby: stop and idle, no reading meanwhile, and back
                        Button start = Get<Button>(f, "btnWifi_SensorStart");
                        Click(f, "btnWifi_Standby");
                        // A blue start button marks standby.
                        await Until(() => dmsA.All(d => d.Standby) && start.BackColor == Util.Colors.Blue, 5000, "standby");
                        // The readings are held, and after 1.5 s they must equal the current ones,
                        // which shows nothing was read during standby.
                        clsT[] held = dmsA.Select(d => d.Tlast).ToArray();
                        await Task.Delay(1500);
                        Assert.Equal(held, dmsA.Select(d => d.Tlast));
                        Click(f, "btnWifi_Standby");
                        await Until(() => dmsA.All(d => !d.Standby) && start.BackColor == Util.Colors.Green
                            && Enumerable.Range(0, 4).All(i => dmsA[i].Tlast != held[i]), 5000, "readings again");

                        // Save data: one header, then a line a pass
                        Get<TextBox>(f, "txtConfig_SaveDataFile").Text = data;
                        Get<CheckBox>(f, "chkConfig_FilterDataToFile").Checked = true;
                        Get<CheckBox>(f, "chkSaveData").Checked = true;
                        // Waits for more than three lines before reading the file.
                        await Until(() => File.Exists(data) && File.ReadAllLines(data).Length > 3, 5000, "data saved");
                        // Blank lines are dropped before indexing.
                        string[] lines = File.ReadAllLines(data).Where(l => l != "").ToArray();
                        Assert.StartsWith("TimeStamp\trow\tsignal", lines[0]);
                        Assert.Single(lines, l => l.StartsWith("TimeStamp"));
                        string[] cols = lines[1].Split('\t');
                        // 1 + 4*6 + 1 = 26 columns: a leading timestamp, six per row and one
                        // trailing; row r's number is in column 1+6r (r=3 gives column 19, "4")
                        // and its signal in the next column.
                        Assert.Equal(1 + 4 * 6 + 1, cols.Length);
                        for (int r = 0; r < 4; r++)
                        {
                            Assert.Equal((r + 1).ToString(), cols[1 + 6 * r]);
                            Assert.True(double.Parse(cols[2 + 6 * r], CultureInfo.InvariantCulture) > 0);
                        }
                        // Unticked so that the file stops growing.
                        Get<CheckBox>(f, "chkSaveData").Checked = false;

                        // a second click ends the loop and closes every link
                        Click(f, "btnWifi_SensorStart");
                        await Until(() => Apx.getFuncState("WiFiStart") == Apx.E_FuncState.Stop && dmsA[0].Com.openState == clsCom.E_OpenState.Closed, 5000, "loop ended");
                        Assert.True(dmsA.All(d => d.Com.openState == clsCom.E_OpenState.Closed));
                        // The Graph button is disabled again once the loop has ended.
                        Assert.False(Get<Button>(f, "btnMain_Graph").Enabled);
                        Assert.Empty(Boxes);
                    }
                    finally
                    {
                        // Null when a failure came before the fourth sensor was started.
                        fourth?.Dispose();
                        await StopUdpLoops(udp);
                    }
                });
        }

        /// <summary>A user's typing into a box, ended with Enter.</summary>
        static void Type(TextBox txt, string text)
        {
            // Only the Enter KeyDown is raised after Text is set; no key events are raised for the
            // characters.
            txt.Focus();
            txt.Text = text;
            Key(txt, Keys.Enter);
        }

        /// <summary>A click on a tare label, then on the Reset button it offers.</summary>
        static async Task Tare(frmDMS f, string label)
        {
            // The Reset button appears inside tblDisplay.
            TableLayoutPanel tbl = Get<TableLayoutPanel>(f, "tblDisplay");
            Click(f, label);
            Button reset = null;
            // The lambda assigns reset when the button is found.
            await Until(() => (reset = tbl.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Reset")) != null, 2000, "Reset offered");
            reset.PerformClick();
            // Done once tblDisplay no longer holds any Button.
            await Until(() => !tbl.Controls.OfType<Button>().Any(), 4000, "label back");
        }

        [Fact]
        public void Sensor_that_stops_answering_ends_the_start_with_its_errors()
        {
            // Not in a using block: the body disposes it after registration, so the start finds
            // the sensor silent.
            Device sensor = Device.Udp("127.0.0.4", 2004);
            Run(async () =>
            {
                frmDMS f = await NewForm();
                Get<TextBox>(f, "txtWifi_SnR2").Text = "2004";
                UdpClient udp = await StartUdpLoops(f);
                try
                {
                    // A non-null SerialToIPdic(2004) shows that the sensor was registered.
                    await Until(() => clsCom.SerialToIPdic(2004) != null && Get<Button>(f, "btnWifi_SensorStart").Enabled, 8000, "sensor registered");
                    sensor.Dispose();
                    // Reset to Inactive so that the Stop waited for comes from this start.
                    Apx.setFuncState(Apx.E_FuncState.Inactive, "WiFiStart");
                    Click(f, "btnWifi_SensorStart");
                    await Until(() => Apx.getFuncState("WiFiStart") == Apx.E_FuncState.Stop, 8000, "start ended");
                    Assert.Single(Boxes);
                    // The message names the serial and IP of the failed sensor after the header.
                    Assert.StartsWith("Module connect failed (init)\r\n--\r\n2004 127.0.0.4: no config/", Boxes[0]);
                    // After the failed start, the F_Cal connect button is enabled again.
                    Assert.True(Get<Button>(f, "btnFcalConnect").Enabled);
                }
                finally { await StopUdpLoops(udp); }
            });
        }
    }
}
