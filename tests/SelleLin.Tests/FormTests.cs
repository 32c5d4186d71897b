/*
 * Clicks through the main frmDMS window, which NewForm builds. The static constructor points INI
 * at one temp JSON file shared by every test here, so saved defaults are written and read there.
 * Some state outlives a single form: Qfile.Q, clsCom.WifiTx and the WDMS_WLAN_FILE environment
 * variable. Tests drain or reset these before using them. Message boxes are answered through
 * Answer, and their texts are read from Boxes, as in the calibration tests.
 */
using Microsoft.Win32;
using Xunit;
using static SelleLin.Tests.Ui;

namespace SelleLin.Tests
{
    /// <summary>
    /// The jobs of the main window itself, clicked through frmDMS as Program builds it.
    /// </summary>
    public class FormTests
    {
        static FormTests()
        {
            // This runs before any test of the class, so no test reads or writes a settings file
            // other than this temp one.
            INI.FilePath = Path.Combine(Path.GetTempPath(), "wdms-test-settings.json");
        }

        [Fact]
        public void Start_lists_ports_and_shows_saved_defaults()
        {
            using (Device.Serial("/dev/ttyUSB70", "wdms_sensor"))
            using (Device.Serial("/dev/ttyUSB71", "stage", "--pos /tmp/wdms-test71.pos"))
            {
                // The values are written with setINI before NewForm, so the form shows them when
                // it starts.
                INI.Vals = new INI.clsVals { DMScom = "COM: /dev/ttyUSB70" };
                INI.Vals.F.stageCom = "COM: /dev/ttyUSB71";
                INI.Vals.wDMS.row1Serial = 1001;
                INI.Vals.wDMS.row4Serial = 4004;
                INI.Vals.wDMS.saveDataFile = "/tmp/wdms-data.txt";
                INI.setINI();
                Run(async () =>
                {
                    frmDMS f = await NewForm();
                    ComboBox com = Get<ComboBox>(f, "cmbFcal_com"), stage = Get<ComboBox>(f, "cmbFcal_stage");
                    // The saved port must be both listed and selected.
                    Assert.Contains("COM: /dev/ttyUSB70", com.Items.Cast<object>().Select(o => o.ToString()));
                    Assert.Equal("COM: /dev/ttyUSB70", com.SelectedItem.ToString());
                    Assert.Equal("COM: /dev/ttyUSB71", stage.SelectedItem.ToString());
                    Assert.Equal("1001", Get<TextBox>(f, "txtWifi_SnR1").Text);
                    Assert.Equal("4004", Get<TextBox>(f, "txtWifi_SnR4").Text);
                    Assert.Equal("/tmp/wdms-data.txt", Get<TextBox>(f, "txtConfig_SaveDataFile").Text);
                });
            }
        }

        [Fact]
        public void Save_defaults_writes_them_for_the_next_start()
        {
            using (Device.Serial("/dev/ttyUSB72", "wdms_sensor"))
            {
                // Deleting the file makes the form start from built-in defaults.
                File.Delete(INI.FilePath);
                Run(async () =>
                {
                    frmDMS f = await NewForm();
                    Get<TextBox>(f, "txtWifi_SnR2").Text = "2002";
                    // A serial that is not a number is saved as 0, as the asserts below check,
                    // both in the file and on the next form.
                    Get<TextBox>(f, "txtWifi_SnR3").Text = "abc";
                    Get<TextBox>(f, "txtConfig_SaveDataFile").Text = "/tmp/x.txt";
                    Select(Get<ComboBox>(f, "cmbFcal_com"), "COM: /dev/ttyUSB72");
                    Select(Get<ComboBox>(f, "cmbFcal_stage"), "COM: /dev/ttyUSB72");
                    Click(f, "btnSaveDefaults");
                    // The form is closed before getINI reloads the values from the file.
                    f.Close();

                    INI.getINI();
                    Assert.Equal(2002, INI.Vals.wDMS.row2Serial);
                    Assert.Equal(0, INI.Vals.wDMS.row3Serial);
                    Assert.Equal("COM: /dev/ttyUSB72", INI.Vals.DMScom);
                    Assert.Equal("COM: /dev/ttyUSB72", INI.Vals.F.stageCom);

                    // A new form shows the values just saved.
                    f = await NewForm();
                    Assert.Equal("2002", Get<TextBox>(f, "txtWifi_SnR2").Text);
                    Assert.Equal("0", Get<TextBox>(f, "txtWifi_SnR3").Text);
                    Assert.Equal("/tmp/x.txt", Get<TextBox>(f, "txtConfig_SaveDataFile").Text);
                    Assert.Equal("COM: /dev/ttyUSB72", Get<ComboBox>(f, "cmbFcal_stage").SelectedItem.ToString());
                });
            }
        }

        [Fact]
        public void Menu_selects_tabs_and_exit_asks_first()
        {
            Run(async () =>
            {
                frmDMS f = await NewForm();
                TabControl tabs = Get<TabControl>(f, "tabcMain");
                // Each menu button selects the tab with the same text and turns green.
                foreach (string name in new[] { "Display", "Graph", "Config", "Admin", "WiFi" })
                {
                    Button b = Get<Button>(f, "btnMain_" + name);
                    Click(f, "btnMain_" + name);
                    Assert.Equal(name, tabs.SelectedTab.Text);
                    Assert.Equal(Util.Colors.Green, b.BackColor);
                }
                // Display, clicked first, has lost its green by the end of the loop.
                Assert.NotEqual(Util.Colors.Green, Get<Button>(f, "btnMain_Display").BackColor);

                // Cancel leaves the form open; OK closes it, and the test waits for that, since
                // disposal can come after the click returns.
                Answer = t => DialogResult.Cancel;
                Click(f, "btnMain_Exit");
                Assert.Contains("Exit WiFi CMS Control?", Boxes);
                Assert.False(f.IsDisposed);
                Answer = t => DialogResult.OK;
                Click(f, "btnMain_Exit");
                await Until(() => f.IsDisposed, 5000, "quit on OK");
            });
        }

        [Fact]
        public void Small_buttons_desktop_mode_descriptions_and_autostart()
        {
            Run(async () =>
            {
                frmDMS f = await NewForm();
                TableLayoutPanel tbl = Get<TableLayoutPanel>(f, "tblMain");
                // Desktop mode hides tblMain but keeps its own button visible; a second click
                // shows the table again.
                Click(f, "btnConfig_deskTopMode");
                Assert.False(tbl.Visible);
                Assert.True(Get<Button>(f, "btnConfig_deskTopMode").Visible);
                Click(f, "btnConfig_deskTopMode");
                Assert.True(tbl.Visible);

                // These buttons fill the description box with fixed texts.
                Click(f, "btnFcal_TW");
                Assert.Equal("TBC White", Get<TextBox>(f, "txtFcal_Descr").Text);
                Click(f, "btnFcal_DA");
                Assert.Equal("Diffuse Aluminum", Get<TextBox>(f, "txtFcal_Descr").Text);

                // DeleteValue with false does not throw when "wDMS" is missing, so the test always
                // starts with no autostart entry.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(StartupManager.RunKey))
                    key.DeleteValue("wDMS", false);
                Click(f, "btnTest_test1");
                // The click writes the executable's path under the "wDMS" value.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(StartupManager.RunKey))
                    Assert.Equal(Application.ExecutablePath, key.GetValue("wDMS"));
            });
        }

        [Fact]
        public void Browse_creates_the_file_and_hands_its_path_on()
        {
            // The "N" format gives 32 hex digits without hyphens, so each run gets its own file.
            string path = Path.Combine(Path.GetTempPath(), "wdms-browse-" + Guid.NewGuid().ToString("N") + ".txt");
            // FileAnswer is set before the run as the path the browse dialog gives back.
            FileAnswer = path;
            Run(async () =>
            {
                frmDMS f = await NewForm();
                Click(f, "lblConfig_FileNameBrowse");
                Assert.True(File.Exists(path));
                Assert.Equal(path, Get<TextBox>(f, "txtConfig_SaveDataFile").Text);
            });
        }

        [Fact]
        public void Save_data_appends_queued_lines_and_counts_them()
        {
            string path = Path.Combine(Path.GetTempPath(), "wdms-save-" + Guid.NewGuid().ToString("N") + ".txt");
            Run(async () =>
            {
                frmDMS f = await NewForm();
                TextBox txt = Get<TextBox>(f, "txtConfig_SaveDataFile");
                CheckBox save = Get<CheckBox>(f, "chkSaveData"), ts = Get<CheckBox>(f, "chkConfig_SaveDataTS");
                txt.Text = path;
                // Ticking save locks the path box; unticking unlocks it, as checked further down.
                save.Checked = true;
                Assert.False(txt.Enabled);
                // Qfile.Q is static, so it is drained before SaveCnt is taken as the baseline.
                while (Qfile.Q.TryDequeue(out _)) { }
                int cnt = Qfile.SaveCnt;
                Qfile.Q.Enqueue("line 1");
                Qfile.Q.Enqueue("line 2");
                // Each queued line is appended followed by CRLF, in queue order, and SaveCnt grows
                // by one for each line.
                await Until(() => File.Exists(path) && File.ReadAllText(path) == "line 1\r\nline 2\r\n", 3000, "lines saved");
                Assert.Equal(cnt + 2, Qfile.SaveCnt);

                ts.Checked = true;
                Qfile.Q.Enqueue("line 3");
                // With the timestamp ticked, the file name gets "_" and the current date in
                // yyyy-MM-dd format before ".txt".
                string dated = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                await Until(() => File.Exists(dated) && File.ReadAllText(dated) == "line 3\r\n", 3000, "dated file");

                // a write that fails unticks saving and keeps its lines for the next one
                ts.Checked = false;
                save.Checked = false;
                // The parent folder path + ".none" does not exist, so the write fails.
                txt.Text = Path.Combine(path + ".none", "x.txt");
                save.Checked = true;
                Qfile.Q.Enqueue("line 4");
                // The failure unticks save and shows one box starting with "Save Data failed".
                await Until(() => !save.Checked && Boxes.Count == 1, 3000, "failed write");
                Assert.StartsWith("Save Data failed", Boxes[0]);
                txt.Text = path;
                save.Checked = true;
                Qfile.Q.Enqueue("line 5");
                await Until(() => File.ReadAllText(path) == "line 1\r\nline 2\r\nline 4\r\nline 5\r\n", 3000, "kept lines saved");

                save.Checked = false;
                Assert.True(txt.Enabled);
                // An empty path makes saving untick itself.
                txt.Text = "";
                save.Checked = true;
                await Until(() => !save.Checked, 3000, "saving unticked");
            });
        }

        [Fact]
        public void AP_scan_lists_what_the_WLAN_reports()
        {
            string wlan = Path.Combine(Path.GetTempPath(), "wdms-wlan.txt");
            // Two networks in the ssid;bssid;signal[;connected] format.
            File.WriteAllText(wlan, "wDMS-1001;aa:bb:cc:00:00:01;87;connected\nOffice;aa:bb:cc:00:00:02;40\n");
            Run(async () =>
            {
                frmDMS f = await NewForm();
                TextBox ap = Get<TextBox>(f, "txtAPscan");
                // With the variable unset, the scan lists nothing.
                Environment.SetEnvironmentVariable("WDMS_WLAN_FILE", null);
                Click(f, "btnComWiFiAPscan");
                Assert.Equal("", ap.Text.Trim());
                Environment.SetEnvironmentVariable("WDMS_WLAN_FILE", wlan);
                Click(f, "btnComWiFiAPscan");
                // The variable is cleared right after the click and the list still holds both
                // networks, so the click read the file before returning.
                Environment.SetEnvironmentVariable("WDMS_WLAN_FILE", null);
                // Each network is shown as ssid/bssid/signal, one per line, whether connected or
                // not.
                Assert.Equal("wDMS-1001/aa:bb:cc:00:00:01/87\r\nOffice/aa:bb:cc:00:00:02/40", ap.Text.Trim());
            });
        }

        [Fact]
        public void WiFi_scan_finds_no_network_here_and_gives_the_button_back()
        {
            Run(async () =>
            {
                frmDMS f = await NewForm();
                Button scan = Get<Button>(f, "btnWiFi_ScanStart");
                Color before = scan.BackColor;
                Click(f, "btnWiFi_ScanStart");
                // With no network found, exactly these two boxes appear, in this order, and the
                // scan button gets its colour back.
                await Until(() => Boxes.Contains("WiFi loop failed to start") && scan.BackColor == before, 5000, "scan ended");
                Assert.Equal(new[] { "network IP not found", "WiFi loop failed to start" }, Boxes);
                Assert.Equal(Apx.E_FuncState.Stop, Apx.getFuncState("WiFiSensorScan"));
                Assert.False(clsCom.WifiOn);
            });
        }

        [Fact]
        public void Test_send_and_sensor_start_without_a_scan()
        {
            Run(async () =>
            {
                frmDMS f = await NewForm();
                // clsCom.WifiTx is static, so it is drained before the packets of this test are
                // checked.
                while (clsCom.WifiTx.TryDequeue(out _)) { }
                TextBox bc = Get<TextBox>(f, "txtTest_Broadcast");
                // Clicking the broadcast box queues its text as one packet to clsCom.ipBroadcast.
                Click(f, "txtTest_Broadcast");
                Assert.True(clsCom.WifiTx.TryDequeue(out Packet p));
                Assert.Equal(bc.Text, p.Str);
                Assert.Equal(clsCom.ipBroadcast, p.IP);

                // With no remote IP known, TxIP shows one box and queues nothing.
                Click(f, "btnTest_TxIP");
                Assert.Equal(new[] { "no remote IP known" }, Boxes);
                Assert.True(clsCom.WifiTx.IsEmpty);

                Click(f, "btnWifi_SensorStart");
                // Starting the sensor without a running scan is refused, and the connect, scan and
                // USB buttons are enabled again.
                await Until(() => Boxes.Any(b => b.StartsWith("WiFi Scan not running")) && Get<Button>(f, "btnFcalConnect").Enabled, 3000, "start refused");
                Assert.True(Get<Button>(f, "btnWiFi_ScanStart").Enabled);
                Assert.True(Get<Button>(f, "btnAdmin_UsbConnect").Enabled);
            });
        }
    }
}
