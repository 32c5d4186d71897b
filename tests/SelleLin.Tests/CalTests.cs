/*
 * Drives the F_Cal tab of frmDMS against device processes started with Device.Serial or
 * Device.Mute on fixed /dev/ttyUSB names. The sensor and the stage are given the same temp file
 * with --pos, so a test can read the stage position through Pos and see the sensor's readings
 * follow it. Connected must be awaited first: it connects, then waits until slot 2 is chosen. Each
 * run is started by resetting the "calmove_" function state to Inactive and clicking btnFcal_test,
 * and its end is seen as that state reaching Stop. Message boxes are answered through Answer, and
 * their texts are checked in Boxes, in the order shown.
 */
using System.Globalization;
using Xunit;
using static SelleLin.Tests.Ui;

namespace SelleLin.Tests
{
    /// <summary>
    /// F_Cal calibration with the stage and the F_Cal terminal.
    /// </summary>
    public class CalTests
    {
        /// <summary>
        /// The form connected on F_Cal to the sensor stand-in, whose distance is the stage's.
        /// </summary>
        static async Task<frmDMS> Connected(string stageLink)
        {
            // The combos are filled by picking the item whose text is "COM: " plus the port.
            frmDMS f = await NewForm();
            Select(Get<ComboBox>(f, "cmbFcal_com"), "COM: /dev/ttyUSB74");
            Select(Get<ComboBox>(f, "cmbFcal_stage"), "COM: " + stageLink);
            // A range of 1 with 4 points gives the distances checked later: 0, 1/3, 2/3 and 1 mm.
            // A delay of 0 keeps the run short.
            Get<TextBox>(f, "txtFcal_Range").Text = "1";
            Get<TextBox>(f, "txtFcal_Pnts").Text = "4";
            Get<TextBox>(f, "txtFcal_delay").Text = "0";
            Get<TextBox>(f, "txtFcal_Descr").Text = "Test cal";
            Click(f, "btnFcalConnect");
            ComboBox cals = Get<ComboBox>(f, "cmbFcal_cals");
            // The combo holding two entries marks the connection as done; the test then picks the
            // existing slot 2 table, "TBC White".
            await Until(() => cals.Items.Count == 2, 8000, "connected");
            Select(cals, "2: TBC White");
            // Waits until the slot value actually reads 2, so callers start with slot 2 in use and
            // not just shown as chosen.
            await Until(() => Get<clsDMS[]>(f, "dmsA")[0].C.calTable.Val == 2, 5000, "slot 2 chosen");
            return f;
        }

        /// <summary>The second click on Connect, until the loop has closed the port.</summary>
        static async Task Disconnect(frmDMS f)
        {
            Click(f, "btnFcalConnect");
            // Waits on the port's openState, not on the button colour, so the test ends only once
            // the port is closed.
            await Until(() => Get<clsDMS[]>(f, "dmsA")[0].Com.openState == clsCom.E_OpenState.Closed, 5000, "disconnected");
        }

        /// <summary>
        /// Trim lets the content compare equal to "0" even if the file ends with a newline.
        /// </summary>
        static string Pos(string file) { return File.ReadAllText(file).Trim(); }

        [Fact]
        public void Calibration_builds_sends_and_confirms_a_new_table()
        {
            // The one temp file joins the sensor to the stage: the stage writes its position
            // there, and the sensor reads its distance from it.
            string pos = Path.GetTempFileName();
            using (Device.Serial("/dev/ttyUSB74", "wdms_sensor", "--pos " + pos))
            using (Device.Serial("/dev/ttyUSB75", "stage", "--pos " + pos))
                Run(async () =>
                {
                    frmDMS f = await Connected("/dev/ttyUSB75");
                    // Yes goes to "Move to end point" and OK to every other box, including "Start
                    // Cal", so the run goes through to the end.
                    Answer = t => t == "Move to end point" ? DialogResult.Yes : DialogResult.OK;
                    Apx.setFuncState(Apx.E_FuncState.Inactive, "calmove_");
                    Click(f, "btnFcal_test");
                    ComboBox cals = Get<ComboBox>(f, "cmbFcal_cals");
                    // The run is done once slot 2 is reloaded under the new description "Test
                    // cal".
                    await Until(() => cals.Items.Cast<object>().Any(o => o.ToString() == "2: Test cal"), 30000, "new table reloaded");
                    // Exactly these two boxes were shown, in this order.
                    Assert.Equal(new[] { "Move to end point", "Start Cal" }, Boxes);

                    clsDMS dms = Get<clsDMS[]>(f, "dmsA")[0];
                    // The sensor's connection uses the same ComboBox object as cmbFcal_com.
                    Assert.Same(Get<ComboBox>(f, "cmbFcal_com"), dms.Com.Connect.Cmb);
                    clsCalTable tbl = dms.CalTables[2];
                    Assert.Equal(4, tbl.Pnts.Count);
                    // Worked case: i = 0..3 gives 0, 0.333, 0.667 and 1.000 mm, compared to 3
                    // decimals.
                    for (int i = 0; i < 4; i++) Assert.Equal(i / 3.0, tbl.Pnts[i].Dist.ToDbl(clsUOM.E_UOM.mm), 3);
                    // The signal falls from the near end of the range to the far end.
                    Assert.True(tbl.Pnts[0].Signal > tbl.Pnts[3].Signal);
                    string[] err = Get<TextBox>(f, "txtFcal_err").Lines.Where(l => l != "").ToArray();
                    // The table's error lines, empty ones left out, number three.
                    Assert.Equal(3, err.Length);
                    foreach (string l in err)
                        Assert.True(Math.Abs(double.Parse(l.Split(':')[2], CultureInfo.InvariantCulture)) < 0.01, l);
                    // the sensor now measures through the new table, and the stage is back at 0
                    Assert.Equal(2, dms.C.calTable.Val);
                    // Stop of "calmove_" is awaited on its own here, and only then must the stage
                    // file read 0.
                    await Until(() => Apx.getFuncState("calmove_") == Apx.E_FuncState.Stop, 5000, "run ended");
                    Assert.Equal("0", Pos(pos));
                    Assert.True(cals.Enabled);
                    // The connect button still being green shows the connection outlived the run;
                    // Disconnect then closes it.
                    Assert.Equal(Get<Button>(f, "btnFcalConnect").BackColor, Util.Colors.Green);
                    await Disconnect(f);
                });
        }

        [Fact]
        public void Cancel_or_a_mute_stage_end_the_run_with_nothing_sent()
        {
            // The muted device on ttyUSB77 is used as the stage in the second part of this test.
            string pos = Path.GetTempFileName();
            using (Device.Serial("/dev/ttyUSB74", "wdms_sensor", "--pos " + pos))
            using (Device.Serial("/dev/ttyUSB75", "stage", "--pos " + pos))
            using (Device.Mute("/dev/ttyUSB77"))
                Run(async () =>
                {
                    frmDMS f = await Connected("/dev/ttyUSB75");
                    Button test = Get<Button>(f, "btnFcal_test");
                    Color idle = test.BackColor;
                    // Cancel to "Start Cal" must end the run with the old table kept and
                    // sendNewCal still false.
                    Answer = t => t == "Move to end point" ? DialogResult.Yes : DialogResult.Cancel;
                    Apx.setFuncState(Apx.E_FuncState.Inactive, "calmove_");
                    Click(f, "btnFcal_test");
                    // Both the "Start Cal" box and the Stop state are awaited, so the asserts
                    // below see the finished run.
                    await Until(() => Boxes.Contains("Start Cal") && Apx.getFuncState("calmove_") == Apx.E_FuncState.Stop, 10000, "cancelled");
                    clsDMS dms = Get<clsDMS[]>(f, "dmsA")[0];
                    Assert.Equal("TBC White", dms.CalTables[2].Descr);
                    Assert.False(dms.sendNewCal);
                    Assert.Equal("0", Pos(pos));
                    // The test button's colour returns to the one it had before the run.
                    Assert.Equal(idle, test.BackColor);

                    Boxes.Clear();
                    // With the stage on the mute port the run stops without showing a single box.
                    Select(Get<ComboBox>(f, "cmbFcal_stage"), "COM: /dev/ttyUSB77");
                    Apx.setFuncState(Apx.E_FuncState.Inactive, "calmove_");
                    Click(f, "btnFcal_test");
                    await Until(() => Apx.getFuncState("calmove_") == Apx.E_FuncState.Stop && test.BackColor == idle, 5000, "mute stage");
                    Assert.Empty(Boxes);
                    Assert.Equal("TBC White", dms.CalTables[2].Descr);

                    // Connect clicked again during a run: the connection closes and the run stops
                    // at the next point, with nothing sent
                    Boxes.Clear();
                    Select(Get<ComboBox>(f, "cmbFcal_stage"), "COM: /dev/ttyUSB75");
                    // Even with No to "Move to end point" the run goes ahead, as the wait for
                    // status "cal:0" shows.
                    Answer = t => t == "Move to end point" ? DialogResult.No : DialogResult.OK;
                    Apx.setFuncState(Apx.E_FuncState.Inactive, "calmove_");
                    Click(f, "btnFcal_test");
                    await Until(() => Get<TextBox>(f, "txtFcal_status").Text == "cal:0", 10000, "run started");
                    // This second click on Connect comes in the middle of the run.
                    Click(f, "btnFcalConnect");
                    await Until(() => Apx.getFuncState("calmove_") == Apx.E_FuncState.Stop && test.BackColor == idle, 10000, "run stopped");
                    // The first two boxes are left out; every box after them, however many there
                    // are, must read "getTcalReq: false".
                    Assert.All(Boxes.Skip(2), b => Assert.Equal("getTcalReq: false", b));
                    Assert.Equal(Apx.E_FuncState.Stop, Apx.getFuncState("FcalConnect_loop"));
                    Assert.Equal(clsCom.E_OpenState.Closed, dms.Com.openState);
                    Assert.Equal("TBC White", dms.CalTables[2].Descr);
                });
        }

        [Fact]
        public void Cal_table_from_readings_and_calibration_points()
        {
            // Worked case: the result is six points, 100, 200 … 600 µm, so the last point is 600
            // µm, not 500.
            List<clsUOM.DistUOM> pts = Util.calArrayUOM(clsUOM.E_UOM.um, 100, 500, 6);
            Assert.Equal(new[] { 100.0, 200, 300, 400, 500, 600 }, pts.Select(p => p.Scalar));
            Assert.All(pts, p => Assert.Equal(clsUOM.E_UOM.um, p.UOM));
            // 600 µm gives 0.6 mm.
            Assert.Equal(0.6, pts[5].ToDbl(clsUOM.E_UOM.mm), 9);

            // Two readings: 100 µm with signal 0.9 and SNR 40, and 200 µm with signal 0.8 and SNR
            // 41.
            List<clsT> readings = pts.Take(2).Select((p, i) => new clsT { calDist = p, signal = 0.9 - i * 0.1, snr = 40 + i }).ToList();
            clsCalTable cal = clsCalTable.TlistToCal(readings, 3, "Steel", 100);
            Assert.Equal("3: Steel", cal.ToString());
            Assert.Equal(100, cal.Gain);
            // A table point compares equal to the tuple (distance, signal, SNR).
            Assert.Equal((pts[1], 0.8, 41), cal.Pnts[1]);
            System.Data.DataTable dt = cal.toDT(clsUOM.E_UOM.mm);
            Assert.Equal(new[] { "Distance", "Signal", "SNR" }, dt.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            // In the mm table, row 1's 200 µm shows as 0.2.
            Assert.Equal(0.2, (double)dt.Rows[1]["Distance"], 9);
            Assert.True(cal.ValidData(false, 24));
            // The same slot with only the first point fails ValidData under the same arguments.
            Assert.False(new clsCalTable { Slot = 3, Pnts = cal.Pnts.Take(1).ToList() }.ValidData(false, 24));
        }

        [Fact]
        public void Terminal_sends_the_typed_line_and_shows_the_reply()
        {
            using (Device.Serial("/dev/ttyUSB74", "wdms_sensor"))
                Run(async () =>
                {
                    frmDMS f = await NewForm();
                    Select(Get<ComboBox>(f, "cmbFcal_com"), "COM: /dev/ttyUSB74");
                    TextBox term = Get<TextBox>(f, "txtFcTerm");
                    // The terminal counts as open once its button turns green.
                    Click(f, "btnFcConnect");
                    Button btn = Get<Button>(f, "btnFcConnect");
                    await Until(() => btn.BackColor == Util.Colors.Green, 3000, "terminal open");
                    term.AppendText("getConfig");
                    // Enter sends the text typed into the terminal.
                    Key(term, Keys.Enter);
                    // The reply holds the sent command followed by the sensor's config fields.
                    await Until(() => term.Text.Contains("getConfig serial=1001 uom=mm"), 3000, "reply shown");
                    Click(f, "btnFcConnect");
                    // The terminal is closed when the "TermLoop" state reaches Stop and the button
                    // is no longer green.
                    await Until(() => Apx.getFuncState("TermLoop") == Apx.E_FuncState.Stop && btn.BackColor != Util.Colors.Green, 3000, "closed");
                    Click(f, "btnClear");
                    Assert.Equal("", term.Text);

                    // a port that can't be opened ends it at once with its message
                    Get<ComboBox>(f, "cmbFcal_com").SelectedIndex = -1;
                    Click(f, "btnFcConnect");
                    // Exactly one box must appear, and it starts with "Open Failed".
                    await Until(() => Boxes.Count == 1 && btn.BackColor != Util.Colors.Green, 3000, "refused");
                    Assert.StartsWith("Open Failed", Boxes[0]);
                    Assert.Equal(Apx.E_FuncState.Stop, Apx.getFuncState("TermLoop"));
                });
        }
    }
}
