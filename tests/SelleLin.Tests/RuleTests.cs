/*
 * Checks the rules beneath the sensor sync: clsDMS.Sync over a Wi-Fi queue answered inside the
 * test by Peer, interpolation in sigToDist, DistUOM unit arithmetic, Apx's per-name function
 * states, and the Util text and number helpers. Peer drains the shared clsCom.WifiTx queue,
 * records each command and answers through the sensor's WiFiRxQ, so the tests can check the exact
 * command order a sync sends. Only the unit combo and FindCntr checks run through Ui.Run.
 */
using System.Collections.Concurrent;
using System.Net;
using Xunit;

namespace SelleLin.Tests
{
    /// <summary>
    /// The rules the sensor jobs rest on: reply parsing, writes, tare, sigToDist, units, Apx and
    /// the Util conversions.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// A WiFi peer inside the test: it takes what clsDMS queues on clsCom.WifiTx, keeps it in
        /// Sent, and puts reply(line) into the sensor's WiFiRxQ.
        /// </summary>
        sealed class Peer : IDisposable
        {
            /// <summary>
            /// Commands in the order the background loop took them.
            /// </summary>
            public ConcurrentQueue<string> Sent { get; } = new ConcurrentQueue<string>();
            public clsDMS Dms { get; }
            /// <summary>
            /// volatile so the background loop sees the false written by Dispose.
            /// </summary>
            private volatile bool on = true;

            public Peer(Func<string, string> reply)
            {
                // Drains packets left by earlier tests so they are neither recorded nor answered.
                while (clsCom.WifiTx.TryDequeue(out _)) { }
                clsCom.WifiOn = true;
                // Serial 7 and this address start every error text from the sensor, as in the "no
                // config" check.
                clsCom.clsIPdic ip = new clsCom.clsIPdic { serial = 7, IP = IPAddress.Parse("127.0.0.9") };
                // Errors are read from ErrorQ, and TimeOut of 300 bounds the wait when the reply
                // function returns null.
                Dms = new clsDMS(new clsComConnect { comType = ComUtil.eComTypes.WIFI, IPdicVal = ip }) { MsgBoxError = false, TimeOut = 300 };
                Task.Run(async () =>
                {
                    while (on)
                    {
                        // A null reply sends nothing back, so the sensor waits out its timeout.
                        while (clsCom.WifiTx.TryDequeue(out Packet p))
                        {
                            Sent.Enqueue(p.Str);
                            string r = reply(p.Str);
                            // The reply goes back with the address the command was sent to.
                            if (r != null) ip.WiFiRxQ.Enqueue(new Packet(r, p.IP, 0));
                        }
                        await Task.Delay(2);
                    }
                });
            }

            /// <summary>
            /// Take empties Sent, so each check sees only the commands sent since the previous
            /// call.
            /// </summary>
            public string[] Take() { List<string> l = new List<string>(); while (Sent.TryDequeue(out string s)) l.Add(s); return l.ToArray(); }
            public void Dispose() { on = false; clsCom.WifiOn = false; }
        }

        [Fact]
        public async Task Sync_parses_replies_and_writes_only_what_changed()
        {
            // The reply function captures gain and dist, so changing them changes later replies.
            int gain = 50;
            double dist = 500;
            using (Peer peer = new Peer(c =>
            {
                // cals=1 lists one calibration table, which makes the sync ask for getCal 1.
                if (c == "getConfig") return $"getConfig serial=7 uom=um gain={gain} avg=8 calTable=1 setTemp=40 cals=1";
                // Points are in the config's micrometres: 500 µm becomes 0.5 mm.
                if (c == "getCal 1") return "getCal slot=1 gain=100 rcgain=1 ch=2 pnts=0:0.91:40;500:0.62:41 descr=Two words";
                // The set command is echoed and updates gain, so the next getConfig reports the
                // new value.
                if (c.StartsWith("set gain=")) { gain = int.Parse(c.Substring(9)); return c; }
                if (c == "T") return $"T signal=0.62 snr=41 distnC={dist} angleX=abc";
                return "error " + c;
            }))
            {
                clsDMS dms = peer.Dms;
                // The first sync reads config, the calibration table, then a reading.
                clsDMS.SyncRtn r = await dms.Sync();
                Assert.Equal(0, r.Status);
                Assert.True(r.CalsReloaded);
                Assert.Equal(new[] { "getConfig", "getCal 1", "T" }, peer.Take());
                Assert.Equal(clsUOM.E_UOM.um, dms.C.uom.Val);
                Assert.Equal("Two words", dms.CalTables[1].Descr);
                Assert.Equal(2, dms.CalTables[1].Channel);
                Assert.Equal(0.5, dms.CalTables[1].Pnts[1].Dist.ToDbl(clsUOM.E_UOM.mm), 9);
                // a missing key and a key that holds no number give 0
                Assert.Equal(0, dms.Tlast.temp);
                Assert.Equal(0, dms.Tlast.angleX);
                Assert.Equal(0.5, dms.Tlast.distnC.ToDbl(clsUOM.E_UOM.mm), 9);

                // With nothing changed, only the reading is requested.
                r = await dms.Sync();
                Assert.False(r.CalsReloaded);
                Assert.Equal(new[] { "T" }, peer.Take());

                // Setting ValW makes the next sync send the set, read the config back, then take a
                // reading.
                dms.C.gain.ValW = 60;
                r = await dms.Sync();
                Assert.Equal(new[] { "set gain=60", "getConfig", "T" }, peer.Take());
                Assert.Equal(60, dms.C.gain.Val);

                // tare: the present distance is zero, later ones are measured from it
                dms.tareReset();
                Assert.Equal(0, dms.Tlast.tareN.Scalar);
                dist = 700;
                await dms.Sync();
                Assert.Equal(0.2, dms.Tlast.tareN.ToDbl(clsUOM.E_UOM.mm), 9);

                // calibration reading on request
                dms.getTcal = true;
                await dms.Sync();
                Assert.False(dms.getTcal);
                Assert.Same(dms.Tlast, dms.Tcal);
            }
        }

        [Fact]
        public async Task A_reply_with_the_wrong_word_or_none_fails_the_sync()
        {
            // A reply starting with the wrong word counts as no config: status 2, plus a message
            // in ErrorQ.
            using (Peer peer = new Peer(c => c == "getConfig" ? "getCal slot=1" : null))
            {
                clsDMS.SyncRtn r = await peer.Dms.Sync();
                Assert.True(r.Err);
                Assert.Equal(2, r.Status);
                Assert.True(peer.Dms.ErrorQ.TryDequeue(out var e));
                Assert.Equal("7 127.0.0.9: no config", e.Item1);
            }
            // An empty cals value gives status 5 and no calibration tables.
            using (Peer peer = new Peer(c => c.StartsWith("getConfig") ? "getConfig serial=7 uom=mm gain=1 avg=1 calTable=1 setTemp=1 cals=" : null))
            {
                clsDMS.SyncRtn r = await peer.Dms.Sync();
                Assert.Equal(5, r.Status);
                Assert.Empty(peer.Dms.CalTables);
                // SyncA gives one result per entry: null for the null sensor, status 6 for Stop.
                clsDMS.SyncRtn[] all = await clsDMS.SyncA(new[] { null, peer.Dms }, clsDMS.E_SyncFunc.Stop);
                Assert.Null(all[0]);
                Assert.Equal(6, all[1].Status);
            }
        }

        [Fact]
        public void SigToDist_interpolates_between_and_beyond_the_points()
        {
            clsDMS dms = new clsDMS();
            // Signal falls as distance grows: 0.91 at 0 mm, 0.62 at 0.5 mm, 0.43 at 1 mm.
            clsCalTable tbl = new clsCalTable { Pnts = new List<(clsUOM.DistUOM, double, int)> { (0.0, 0.91, 40), (0.5, 0.62, 41), (1.0, 0.43, 41) } };
            double Dist(double signal) { clsT t = new clsT { signal = signal }; dms.sigToDist(ref t, tbl); return t.distnC.ToDbl(clsUOM.E_UOM.mm); }
            Assert.Equal(0.5, Dist(0.62), 9);
            // 0.765 lies halfway between 0.91 and 0.62, so the distance is halfway between 0 and
            // 0.5 mm.
            Assert.Equal(0.25, Dist(0.765), 9);
            Assert.Equal(0.75, Dist(0.525), 9);
            // Past the last point the last segment's slope is used: 0.43 − 0.24 = 0.19, one full
            // segment step, so 1.0 + 0.5 = 1.5 mm.
            Assert.Equal(1.5, Dist(0.24), 9);
            // Above the first point the first segment is used from its 0.5 mm end: 0.5 − 0.38 ×
            // 0.5 / 0.29, about −0.155 mm.
            Assert.Equal(0.5 - 0.38 * 0.5 / 0.29, Dist(1.0), 9);
            // in the sensor's unit
            dms.C.uom.Val = clsUOM.E_UOM.um;
            clsT u = new clsT { signal = 0.765 };
            dms.sigToDist(ref u, tbl);
            Assert.Equal(clsUOM.E_UOM.um, u.distnC.UOM);
            Assert.Equal(250, u.distnC.Scalar, 6);
        }

        [Fact]
        public void DistUOM_converts_between_units()
        {
            clsUOM.DistUOM inch = new clsUOM.DistUOM(1, clsUOM.E_UOM.inch);
            Assert.Equal(25.4, inch.ToDbl(clsUOM.E_UOM.mm), 9);
            Assert.Equal(25400, inch.ToDbl(clsUOM.E_UOM.um), 6);
            // The result keeps the left operand's unit: 1 inch − 0.5 inch = 0.5 inch.
            clsUOM.DistUOM d = inch - new clsUOM.DistUOM(12.7, clsUOM.E_UOM.mm);
            Assert.Equal(clsUOM.E_UOM.inch, d.UOM);
            Assert.Equal(0.5, d.Scalar, 9);
            // A bare double converts as millimetres: 2 mm shown in micrometres is 2000, padded to
            // eight characters.
            clsUOM.DistUOM mm = 2.0;
            Assert.Equal("2000.000", mm.ToStr(clsUOM.E_UOM.um, 8));
            // controls only on the UI thread (Mono)
            Ui.Run(async () =>
            {
                ComboBox cmb = new ComboBox();
                // The combo is loaded in the order mm, um, inch.
                clsUOM.UOMenumLoadCombo(cmb);
                Assert.Equal(new object[] { clsUOM.E_UOM.mm, clsUOM.E_UOM.um, clsUOM.E_UOM.inch }, cmb.Items.Cast<object>());
                await Task.Delay(1);
            });
        }

        [Fact]
        public void Apx_keeps_one_state_a_name()
        {
            // The first start returns false, meaning nothing was running; the first read gives
            // Running and the next gives Active.
            Assert.False(Apx.funcState("jobA"));
            Assert.Equal(Apx.E_FuncState.Running, Apx.getFuncState("jobA"));
            Assert.Equal(Apx.E_FuncState.Active, Apx.getFuncState("jobA"));
            Assert.Equal(Apx.E_FuncState.Inactive, Apx.getFuncState("jobB"));
            // a second start asks the running one to stop
            Assert.True(Apx.funcState("jobA"));
            Assert.Equal(Apx.E_FuncState.Stop, Apx.getFuncState("jobA"));
            Assert.False(Apx.funcState("jobA"));
            Apx.setFuncState(Apx.E_FuncState.off, "jobA");
            Assert.Equal(Apx.E_FuncState.Inactive, Apx.getFuncState("jobA"));
            // with no name, the caller's
            Assert.False(StartMe());
            Assert.Equal(Apx.E_FuncState.Running, Apx.getFuncState("StartMe"));
            Assert.True(StartMe());
        }

        static bool StartMe() { return Apx.funcState(); }

        [Fact]
        public void Util_reads_lines_and_numbers()
        {
            // Double spaces and the trailing CR LF produce no empty words.
            List<string> w = Util.lineSplit("getConfig  serial=1001 gain=x\r\n");
            Assert.Equal(new[] { "getConfig", "serial=1001", "gain=x" }, w);
            Assert.Equal(1001, Util.keyToValInt("serial", w));
            // A non-numeric value and a missing key both give 0.
            Assert.Equal(0, Util.keyToValInt("gain", w));
            Assert.Equal(0, Util.keyToValInt("avg", w));

            // "abc" fails and leaves 5 in i; "-3" parses and comes back as 0.
            Assert.False(Util.strToInt(out int i, "abc", 7, 0, 5));
            Assert.Equal(5, i);
            Assert.True(Util.strToInt(out i, "-3", 7, 0, 5));
            Assert.Equal(0, i);
            Assert.True(Util.strToDbl(out double d, "2.5", double.NaN));
            Assert.Equal(2.5, d);
            // Output is padded or rounded to the given width: 8 characters for 0.62, 5 for 25.3.
            Assert.Equal("0.620000", Util.dblToFixedLen(0.62, 8));
            Assert.Equal("25.30", Util.dblToFixedLen(25.3, 5));
            Assert.Equal(1, Util.SelectClosestIndex(new[] { 1.0, 2.0, 3.0 }, 2.0));
            // Only an exact match gives an index; 2.1 gives -1.
            Assert.Equal(-1, Util.SelectClosestIndex(new[] { 1.0, 2.0 }, 2.1));

            Ui.Run(async () =>
            {
                Panel p = new Panel();
                Panel inner = new Panel();
                Label lbl = new Label { Name = "lblX_temp1" };
                inner.Controls.Add(lbl);
                p.Controls.Add(inner);
                // The search reaches controls nested inside child panels and matches on name
                // prefix and suffix.
                Assert.Same(lbl, Util.FindCntr(p, "lbl", "_temp1", null));
                // When nothing matches, the last argument is returned.
                Assert.Same(inner, Util.FindCntr(p, "lbl", "_temp2", inner));
                await Task.Delay(1);
            });
        }
    }
}
