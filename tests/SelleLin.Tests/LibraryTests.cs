/*
 * Drives the instrument library against devices opened on serial paths for the length of each
 * using block, covering the scope and meter drivers, the serial link class, the combo and UDP
 * helpers, the data grid binding, and the tab, combo and chart extensions. Most tests run their
 * body through Ui.Run, some under a culture with a decimal comma, and check both the returned
 * values and the message texts gathered in Boxes. The UDP part runs outside Run on real loopback
 * sockets and reads the kernel's UDP table. ComUtil keeps its combo list in a static field, so
 * that test clears it before registering combos.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static SelleLin.Tests.Ui;

namespace SelleLin.Tests
{
    /// <summary>
    /// The library's own jobs: instruments, links and helpers.
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// Builds an RS232 connection record for a device path; its Name is the same text the port
        /// combos show, which the ComUtil test looks for.
        /// </summary>
        static clsComConnect Port(string link)
        {
            return new clsComConnect { Name = "COM: " + link, ConnectString = link, comType = ComUtil.eComTypes.RS232 };
        }

        /// <summary>
        /// Runs once per scope driver: model is the device that driver should accept, and other is
        /// a device of the other model that it must refuse.
        /// </summary>
        [Theory]
        [InlineData("Rigol_1102E", "DS1102E", "DS2072")]
        [InlineData("Rigol_2072", "DS2072", "DS1102E")]
        public void Scope_settings_measurement_and_waveform(string type, string model, string other)
        {
            // Both devices are open together, so the refused Init and the accepted Init can be
            // tried in one run.
            using (Device.Serial("/dev/ttyUSB80", "scope", "--model " + model))
            using (Device.Serial("/dev/ttyUSB81", "scope", "--model " + other))
                Run(async () =>
                {
                    Scope wrong = Scope.GetSubObj(type);
                    // Init on the other model's port fails; the link is still closed below, so
                    // that port is not left held.
                    Assert.False(await wrong.Init(Port("/dev/ttyUSB81")));
                    // the DS1102E's block is shorter than the DS2072's: that read fails
                    if (type == "Rigol_2072") Assert.False(await wrong.Full_Read());
                    wrong.Com.Close();

                    // A fresh driver instance is used for the matching device, not the one that
                    // failed.
                    Scope s = Scope.GetSubObj(type);
                    Assert.True(await s.Init(Port("/dev/ttyUSB80")));
                    // Each setter returns the value the scope reports back, so equality means the
                    // setting took.
                    Assert.Equal(Scope.E_coupling.AC, await s.Coupling_set(Scope.E_CH.CH1, Scope.E_coupling.AC));
                    Assert.Equal(Scope.E_coupling.DC, await s.Coupling_set(Scope.E_CH.CH1, Scope.E_coupling.DC));
                    Assert.Equal(0.5, await s.Vdiv_set(Scope.E_CH.CH1, 0.5));
                    Assert.Equal(0.2, await s.Offset_set(Scope.E_CH.CH1, 0.2));
                    Assert.Equal(0.1, await s.TrigLevel_set(0.1));
                    Assert.Equal(0.0005, await s.Sdiv_set(0.0005));
                    // No message yet: every value set above came back within tolerance.
                    Assert.Empty(Boxes);
                    // the scope takes 0.2 V/div for 0.3: more than 1 % off
                    Assert.Equal(0.2, await s.Vdiv_set(Scope.E_CH.CH1, 0.3));
                    // Boxes now holds exactly this one text; the later Boxes.Skip(1) check depends
                    // on it.
                    Assert.Equal(new[] { "Vdiv set error" }, Boxes);
                    // Expected to give 0.5, the middle of the waveform read further down, which
                    // runs from −0.5 to 1.5 V.
                    Assert.Equal(0.5, await s.TrigLevel_set50(Scope.E_CH.CH1));
                    Assert.Equal(Scope.E_TrigMode.Edge, await s.TrigMode_get());
                    Assert.Equal(Scope.E_TrigSource.CH1, await s.TrigSource_get());

                    // Measure_get fills Meas_Vpp and Meas_Freq: 2.0 V peak to peak and 1 kHz here.
                    Assert.True(await s.Measure_get());
                    Assert.Equal(2.0, s.Meas_Vpp);
                    Assert.Equal(1000.0, s.Meas_Freq);

                    // Full_Write waits only after a change
                    Stopwatch sw = Stopwatch.StartNew();
                    // At least the volts per division differs (0.2 before, 1.0 here, as Vdiv_get
                    // confirms later), so change_flag is set and the call takes 400 ms or more.
                    await s.Full_Write(Scope.E_CH.CH1, Scope.E_coupling.DC, 0.001, 1.0, 0, 0);
                    Assert.True(s.change_flag && sw.ElapsedMilliseconds >= 400);
                    sw.Restart();
                    // Same arguments again: nothing differs, so change_flag clears and the call
                    // returns in under 400 ms.
                    await s.Full_Write(Scope.E_CH.CH1, Scope.E_coupling.DC, 0.001, 1.0, 0, 0);
                    Assert.False(s.change_flag);
                    Assert.True(sw.ElapsedMilliseconds < 400);

                    // the waveform: 1 V sine around 0.5 V, read from the block; no binary lines
                    // are left for the next query
                    Assert.True(await s.Full_Read());
                    // With precision 1 both sides are rounded to one decimal, so the first sample
                    // only has to round to 0.5.
                    Assert.Equal(0.52, s.data[0], 1);
                    Assert.Equal(1.5, s.data.Max(), 1);
                    Assert.Equal(-0.5, s.data.Min(), 1);
                    Assert.Equal(1.0, await s.Vdiv_get(Scope.E_CH.CH1));
                    // The chart limit expected at 1 V/div and zero offset.
                    Assert.Equal(4.0, s.chartmax);

                    // each channel keeps its own settings, and its waveform is its own: 1 V peak
                    // to peak on CH2
                    Assert.Equal(Scope.E_coupling.AC, await s.Coupling_set(Scope.E_CH.CH2, Scope.E_coupling.AC));
                    Assert.Equal(0.2, await s.Vdiv_set(Scope.E_CH.CH2, 0.2));
                    Assert.Equal(0.1, await s.Offset_set(Scope.E_CH.CH2, 0.1));
                    // Writes CH1 with the values just given to CH2, then reads CH1 back through
                    // the single getters to confirm them.
                    await s.Full_Write(Scope.E_CH.CH1, Scope.E_coupling.AC, 0.001, 0.2, 0.1, 0);
                    Assert.Equal(Scope.E_coupling.AC, await s.Coupling_get(Scope.E_CH.CH1));
                    Assert.Equal(0.2, await s.Vdiv_get(Scope.E_CH.CH1));
                    Assert.Equal(0.1, await s.Offset_get(Scope.E_CH.CH1));
                    Assert.True(await s.Wav(Scope.E_CH.CH2));
                    Assert.Equal(0.5, s.data.Max(), 1);
                    // Only the earlier Vdiv error is present; nothing in this second part raised a
                    // message.
                    Assert.Empty(Boxes.Skip(1));
                    s.Com.Close();
                }, culture: "de-DE");
        }

        [Fact]
        public void Meters_read_volts_and_refuse_missing_channels()
        {
            using (Device.Serial("/dev/ttyUSB82", "meter", "--model K2700"))
            using (Device.Serial("/dev/ttyUSB83", "meter", "--model S3055 --volt 2.5"))
                Run(async () =>
                {
                    // clsDMM.Init takes a port combo and a type combo instead of a connection, so
                    // the test builds both with their selection set.
                    ComboBox port = new ComboBox(), type = new ComboBox();
                    port.Items.Add(Port("/dev/ttyUSB82"));
                    port.SelectedIndex = 0;
                    type.Items.AddRange(new object[] { "K2700", "S3055" });
                    type.SelectedIndex = 0;
                    clsDMM k = new clsDMM();
                    Assert.True(await k.Init(port, type));
                    // The readings follow the channel number: 3 gives 0.3 and 12 gives 1.2,
                    // compared to six decimals.
                    Assert.Equal(0.3, await k.GetVoltMeter(3), 6);
                    Assert.Equal(1.2, await k.GetVoltMeter(12), 6);
                    // Channel 25 is refused: the call returns 0 and adds one message.
                    Assert.Equal(0, await k.GetVoltMeter(25));
                    Assert.Equal(new[] { "error: channel not available" }, Boxes);
                    k.Com.Close();

                    // Replacing the item and selecting it again makes the next Init use the other
                    // meter's connection; type index 1 picks the S3055 text.
                    port.Items[0] = Port("/dev/ttyUSB83");
                    port.SelectedIndex = 0;
                    type.SelectedIndex = 1;
                    clsDMM sg = new clsDMM();
                    Assert.True(await sg.Init(port, type));
                    // With no channel argument the reading is the 2.5 V the device was started
                    // with.
                    Assert.Equal(2.5, await sg.GetVoltMeter(), 6);
                    sg.Com.Close();

                    // With SuppressErrors set, the refused channel 30 returns 0 without a new
                    // message, so Boxes still holds only the one from channel 25.
                    Keithley_2700 k2 = new Keithley_2700 { SuppressErrors = true };
                    port.Items[0] = Port("/dev/ttyUSB82");
                    port.SelectedIndex = 0;
                    Assert.True(await k2.Init(port));
                    Assert.Equal(0.7, await k2.GetVoltMeter(7), 6);
                    Assert.Equal(1.1, await k2.GetVoltMeter(11), 6);
                    Assert.Equal(0, await k2.GetVoltMeter(30));
                    Assert.Single(Boxes);
                    k2.Com.Close();

                    SDM3055 s2 = new SDM3055();
                    Assert.True(await s2.Init(Port("/dev/ttyUSB83")));
                    Assert.Equal(2.5, await s2.GetVoltMeter(1), 6);
                    // An SDM3055 refuses the other meter's port, so Init fails.
                    Assert.False(await new SDM3055().Init(Port("/dev/ttyUSB82")));
                    s2.Com.Close();
                }, culture: "de-DE");
        }

        [Fact]
        public void ClsCom_on_a_serial_port()
        {
            using (Device.Serial("/dev/ttyUSB84", "scope"))
                Run(async () =>
                {
                    // No device exists on this path: Open returns false and leaves one message
                    // starting with "Open Failed".
                    clsCom bad = new clsCom(Port("/dev/ttyUSB-none"));
                    Assert.False(bad.Open());
                    Assert.StartsWith("Open Failed", Boxes.Single());

                    clsCom com = new clsCom(Port("/dev/ttyUSB84"));
                    Assert.True(com.Open());
                    // Commands go through the qTX queue and replies come back on qRX; X_dqTimed
                    // waits up to 2000 ms for one.
                    com.qTX.Enqueue("*IDN?");
                    Assert.StartsWith("Rigol Technologies,DS1102E", await com.qRX.X_dqTimed(2000));
                    Assert.True(await com.SendExpect(":TRIG:MODE?\n", "EDGE"));
                    // No reply matching EDGE arrives within 300 ms after this command, so
                    // SendExpect returns false.
                    Assert.False(await com.SendExpect(":RUN\n", "EDGE", 300));
                    // Drops any reply left over from the failed SendExpect, so the next dequeue
                    // sees only the frequency answer.
                    com.qRX.X_Clear();
                    // WriteLn returns 0 while the port is open; after Close it returns 1.
                    Assert.Equal(0, com.WriteLn(":MEAS:FREQ?"));
                    Assert.Equal("1.0000e+03", await com.qRX.X_dqTimed(2000));

                    // The control lines are set directly and checked on the underlying port
                    // object, com.com.
                    com.RTS(true);
                    com.DTR(false);
                    Assert.True(com.com.RtsEnable && !com.com.DtrEnable);
                    // Esp32BL ends with DTR on and RTS off, and Esp32Reset ends with both on; the
                    // delays cover their timed sequences before the lines are read.
                    com.Esp32BL();
                    await Task.Delay(400);
                    Assert.True(com.com.DtrEnable && !com.com.RtsEnable);
                    com.Esp32Reset();
                    await Task.Delay(600);
                    Assert.True(com.com.DtrEnable && com.com.RtsEnable);
                    com.Close();
                    Assert.Equal(1, com.WriteLn("*IDN?"));
                });
        }

        [Fact]
        public async Task ComUtil_fills_combos_keeps_rates_and_passes_datagrams()
        {
            using (Device.Serial("/dev/ttyUSB85", "meter"))
                Run(async () =>
                {
                    // a is registered twice; equal item counts in a and b show the duplicate
                    // registration added nothing extra to a.
                    ComboBox a = new ComboBox(), b = new ComboBox();
                    // g_cmbBox is static, so combos left from other tests are removed before
                    // filling.
                    ComUtil.g_cmbBox.Clear();
                    ComUtil.AddCmbBox(a);
                    ComUtil.AddCmbBox(b);
                    ComUtil.AddCmbBox(a);
                    await ComUtil.FindComsAsync();
                    Assert.Contains("COM: /dev/ttyUSB85", a.Items.Cast<object>().Select(o => o.ToString()));
                    Assert.Equal(a.Items.Count, b.Items.Count);
                    // Filled combos become drop-down lists with their first entry selected.
                    Assert.Equal(ComboBoxStyle.DropDownList, a.DropDownStyle);
                    Assert.Equal(0, a.SelectedIndex);

                    ComboBox bps = new ComboBox();
                    // An empty rate combo yields 19200.
                    Assert.Equal(19200, ComUtil.cmbGetBPS(bps));
                    ComUtil.cmbBPSlist(bps);
                    bps.SelectedItem = 115200;
                    // Reloading the list keeps the chosen 115200 selected.
                    ComUtil.cmbBPSlist(bps);
                    Assert.Equal(115200, ComUtil.cmbGetBPS(bps));
                    // With a custom list, 115200 stays selected at its index, 1.
                    ComUtil.cmbBPSlist(bps, new[] { 9600, 115200 });
                    Assert.Equal(1, bps.SelectedIndex);
                });

            // The peer listens on TxPort at a second loopback address, so datagrams queued for
            // that address arrive here.
            using (UdpClient peer = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.6"), ComUtil.clsWifi.TxPort)))
            {
                // StartUdp keeps its loop running until WifiOn is cleared; the test expects its
                // result to be true.
                Task<bool> loop = ComUtil.clsWifi.StartUdp();
                ComUtil.clsWifi.WifiTx.Enqueue(new Packet("hello", IPAddress.Parse("127.0.0.6")));
                IPEndPoint from = null;
                // A 3 s receive timeout makes the test fail instead of hanging when nothing is
                // sent.
                peer.Client.ReceiveTimeout = 3000;
                Assert.Equal("hello", System.Text.Encoding.ASCII.GetString(peer.Receive(ref from)));
                // Sends two bytes to RxPort on loopback; the asserts below check the text and the
                // sender address on the queued packet.
                peer.Send(new byte[] { 0x6f, 0x6b }, 2, new IPEndPoint(IPAddress.Loopback, ComUtil.clsWifi.RxPort));
                Packet p = null;
                // Polls for up to 300 × 10 ms = 3 s.
                for (int i = 0; i < 300 && !ComUtil.clsWifi.WifiRx.TryDequeue(out p); i++) Thread.Sleep(10);
                Assert.Equal("ok", p.Str);
                // The packet carries the sender's address, not the loopback address it was sent
                // to.
                Assert.Equal(IPAddress.Parse("127.0.0.6"), p.IP);
                ComUtil.clsWifi.WifiOn = false;
                // Racing the loop against a 3 s delay shows that clearing WifiOn ends the loop
                // instead of leaving the await stuck.
                Assert.Same(loop, await Task.WhenAny(loop, Task.Delay(3000)));
                Assert.True(await loop);
            }
            // the stopped loop has freed its port
            Assert.DoesNotContain(":" + ComUtil.clsWifi.RxPort.ToString("X4") + " ", File.ReadAllText("/proc/net/udp"));
        }

        [Fact]
        public void DataGrid_binds_a_table_and_notes_user_edits()
        {
            Run(async () =>
            {
                Form form = new Form();
                DataGridView dgv = new DataGridView { Dock = DockStyle.Fill };
                form.Controls.Add(dgv);
                form.Show();
                clsCalTable tbl = new clsCalTable { Slot = 1, Pnts = new List<(clsUOM.DistUOM, double, int)> { (0.0, 0.91, 40), (0.5, 0.62, 41), (1.0, 0.43, 41) } };
                clsDataGrid grid = clsDataGrid.getClsDataGrid(dgv, tbl, clsUOM.E_UOM.um, true);
                // Binding the table is not counted as a user edit.
                Assert.False(grid.UImodChanged);
                // A second call for the same view returns the same clsDataGrid; the Distance check
                // after it still sees micrometres, so the mm argument did not rebind it.
                Assert.Same(grid, clsDataGrid.getClsDataGrid(dgv, null, clsUOM.E_UOM.mm));
                // 0.5 mm shown in micrometres is 500.
                Assert.Equal(500.0, (double)((System.Data.DataTable)dgv.DataSource).Rows[1]["Distance"]);
                Assert.Equal("G6", dgv.Columns["Distance"].DefaultCellStyle.Format);
                Assert.Equal("N6", dgv.Columns["Signal"].DefaultCellStyle.Format);
                await Task.Delay(50);

                grid.UImodChanged = false;
                // OnKeyPress is protected, so it is invoked by reflection to act like a typed key.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new KeyPressEventArgs('1') });
                Assert.True(grid.UImodChanged);

                grid.UImodChanged = false;
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                dgv.Rows[1].Cells[0].Selected = true;
                // Deleting the middle row marks an edit and leaves two data rows.
                grid.DeleteRow(dgv);
                Assert.True(grid.UImodChanged);
                Assert.Equal(2, dgv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                // the empty new row stays
                dgv.ClearSelection();
                // After the deletion, index 2 is the new row; deleting it leaves the count at 3.
                dgv.Rows[2].Cells[0].Selected = true;
                grid.DeleteRow(dgv);
                Assert.Equal(3, dgv.Rows.Count);

                // a table that fails validation leaves the grid unbound, for a valid one later
                DataGridView empty = new DataGridView();
                form.Controls.Add(empty);
                // A table with a slot and no points fails validation.
                clsDataGrid.getClsDataGrid(empty, new clsCalTable { Slot = 1 }, clsUOM.E_UOM.mm);
                Assert.Null(empty.DataSource);
                clsDataGrid.getClsDataGrid(empty, tbl, clsUOM.E_UOM.mm);
                Assert.NotNull(empty.DataSource);
            });
        }

        [Fact]
        public void Tabs_hide_and_show_and_the_chart_zooms()
        {
            Run(async () =>
            {
                Form form = new Form { Size = new Size(600, 500) };
                TabControl tc = new TabControl { Dock = DockStyle.Fill };
                // Each page's Name is "tab" plus its text; the lookups below accept either form.
                foreach (string n in new[] { "WiFi", "Graph", "Admin" }) tc.TabPages.Add(new TabPage(n) { Name = "tab" + n });
                Chart cht = new Chart { Size = new Size(400, 300), Location = new Point(10, 10) };
                cht.ChartAreas.Add(new ChartArea("ChartArea1"));
                cht.Legends.Add(new Legend("Legend1"));
                tc.TabPages[1].Controls.Add(cht);
                TextBox btnInPage = new TextBox();
                tc.TabPages[2].Controls.Add(btnInPage);
                form.Controls.Add(tc);
                form.Show();

                // Here X_tabStatus returns false when hiding and true when showing.
                Assert.False(tc.X_tabStatus("Graph", false));
                Assert.Equal(new[] { "WiFi", "Admin" }, tc.TabPages.Cast<TabPage>().Select(p => p.Text));
                // With the false flag the lookup gives 1 for the hidden page, its place among all
                // pages, not among the visible ones.
                Assert.Equal(1, tc.X_findPageIndex("tabGraph", false));
                Assert.True(tc.X_tabStatus("Graph", true));
                Assert.Equal(new[] { "WiFi", "Graph", "Admin" }, tc.TabPages.Cast<TabPage>().Select(p => p.Text));
                // with a page hidden, a lookup selects that page, and a hidden last page comes back
                tc.X_tabStatus("Graph", false);
                // With Graph hidden, Admin is at visible index 1 and the lookup selects it.
                tc.X_findPageIndex("Admin");
                Assert.Same(tc.TabPages[1], tc.SelectedTab);
                Assert.Equal("Admin", tc.SelectedTab.Text);
                tc.X_tabStatus("Admin", false);
                Assert.True(tc.X_tabStatus("Admin", true));
                tc.X_tabStatus("Graph", true);
                Assert.Equal(new[] { "WiFi", "Graph", "Admin" }, tc.TabPages.Cast<TabPage>().Select(p => p.Text));
                // a combo disabled twice is left with no overlay once enabled
                ComboBox cmb = new ComboBox();
                form.Controls.Add(cmb);
                // Disabling twice and then enabling once leaves no TextBox on the form.
                cmb.X_enabled(false);
                cmb.X_enabled(false);
                cmb.X_enabled(true);
                Assert.Empty(form.Controls.OfType<TextBox>());
                tc.X_pageControlsEnable("Admin", false);
                Assert.False(btnInPage.Enabled);
                // An unknown name gives -1 and adds a message naming it.
                Assert.Equal(-1, tc.X_findPageIndex("Nope"));
                Assert.Equal(new[] { "tab name not found:Nope" }, Boxes);

                clsChart c = new clsChart(cht, clsChart.E_ContextMenu.calScan);
                Series s = clsChart.TemplateCalScan("S", Color.Red);
                for (int i = 0; i <= 10; i++) s.Points.AddXY(i, i * i);
                c.AddSeries(s);
                // A series with an empty name is not added, so the chart keeps one series.
                c.AddSeries(new Series(""));
                Assert.Single(cht.Series);
                // With these arguments the X axis runs from 0 to 10.
                c.AxisRange(10, 0, 0, 100);
                Assert.Equal(0, cht.ChartAreas[0].AxisX.Minimum);
                Assert.Equal(10, cht.ChartAreas[0].AxisX.Maximum);
                // The points are (i, i²) for i from 0 to 10, so the bounds are 0 to 10 and 0 to
                // 100.
                var mm = c.MinMaxPts();
                Assert.Equal((0.0, 10.0, 0.0, 100.0), (mm.Xmin, mm.Xmax, mm.Ymin, mm.Ymax));

                // the wheel zooms around the mouse; the menu copies the position; zoom 100 % resets
                Point px = new Point(40 + (cht.Width - 80) / 4, 10 + (cht.Height - 35) / 2);
                // px is 40 + (400 − 80) / 4 = 120 and 10 + (300 − 35) / 2 = 142, a quarter across
                // X, which is 2.5; one wheel notch of 120 takes the view from 10 to 9 wide, and
                // keeping 2.5 in place gives 2.5 − 0.9 × 2.5 = 0.25 as the start.
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cht, new object[] { new MouseEventArgs(MouseButtons.None, 0, px.X, px.Y, 0) });
                typeof(Control).GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cht, new object[] { new MouseEventArgs(MouseButtons.None, 0, px.X, px.Y, 120) });
                Axis x = cht.ChartAreas[0].AxisX;
                Assert.True(x.ScaleView.IsZoomed);
                Assert.Equal(0.25, x.ScaleView.Position, 1);
                Assert.Equal(9, x.ScaleView.Size, 1);
                c.NearLinStart = new TextBox();
                // The first menu item writes the X value under the mouse, 2.50, into NearLinStart.
                cht.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal("2.50", c.NearLinStart.Text);
                // The last menu item undoes the zoom on both axes.
                cht.ContextMenuStrip.Items.Cast<ToolStripItem>().Last().PerformClick();
                Assert.False(x.ScaleView.IsZoomed || cht.ChartAreas[0].AxisY.ScaleView.IsZoomed);
                // Circling point 3 of series S sets its marker size to 10.
                Assert.True(c.CirclePnt("S", 3, true));
                Assert.Equal(10, s.Points[3].MarkerSize);
                Assert.True(c.DelSeries("S"));
                await Task.Delay(10);
            });
        }
    }
}
