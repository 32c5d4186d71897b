using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;

namespace SelleLin
{
    /// <summary>
    /// One wDMS sensor on a serial port (Com.qTX/qRX) or over WiFi (clsCom.WifiTx and the sensor's
    /// Connect.IPdicVal.WiFiRxQ). Sync opens the link on its first call, loads the config and the
    /// cal tables, writes what was changed, sends a new table when asked and takes one reading.
    /// The lines are those of README.md, "Sensor and stage lines": a reply starts with the word of
    /// its command.
    /// </summary>
    public class clsDMS
    {
        public enum E_SyncFunc { Read, Stop, Idle, WiFiDispose, ComClose }

        /// <summary>
        /// Status 0 is good; CalsReloaded when the config and tables were (re)loaded.
        /// </summary>
        public class SyncRtn
        {
            public int Status { get; set; }
            public bool Err { get; set; }
            public bool CalsReloaded { get; set; }
        }

        public clsCom Com { get; set; } = new clsCom();
        public clsConfig C { get; set; } = new clsConfig();
        public clsT Tlast { get; set; } = new clsT();
        public clsT Tcal { get; set; } = new clsT();
        /// <summary>
        /// Set to ask for a calibration reading; Sync puts the next reading into Tcal and clears it.
        /// </summary>
        public bool getTcal { get; set; }
        public bool MsgBoxError { get; set; } = true;
        /// <summary>
        /// In standby Sync takes no reading.
        /// </summary>
        public bool Standby { get; set; }
        public ConcurrentQueue<(string Msg, DateTime Time)> ErrorQ { get; } = new ConcurrentQueue<(string Msg, DateTime Time)>();
        public Dictionary<int, clsCalTable> CalTables { get; } = new Dictionary<int, clsCalTable>();
        public List<clsUOM.DistUOM> CalDistL { get; set; } = new List<clsUOM.DistUOM>();
        public List<clsT> CalConfirmL { get; set; } = new List<clsT>();
        public List<clsUOM.DistUOM> CalConfirmErrL { get; set; } = new List<clsUOM.DistUOM>();
        public clsCalTable CalNew { get; set; }
        /// <summary>
        /// Set to have the next Sync send CalNew with setCal and reload the tables.
        /// </summary>
        public bool sendNewCal { get; set; }
        /// <summary>
        /// ms a reply may take
        /// </summary>
        public int TimeOut { get; set; } = 1000;

        private bool configLoaded;
        private clsUOM.DistUOM tareNzero = new clsUOM.DistUOM();
        private clsUOM.DistUOM tareFzero = new clsUOM.DistUOM();

        public clsDMS() { }
        public clsDMS(ComboBox cmb) { Com = new clsCom(cmb); }
        public clsDMS(clsComConnect connect) { Com = new clsCom(connect); }

        /// <summary>
        /// The port's name, or for WiFi the sensor's serial and address.
        /// </summary>
        public override string ToString() { return Com.Connect.Name != "" ? Com.Connect.Name : Com.Connect.IPdicVal?.ToString() ?? ""; }

        /// <summary>
        /// One pass with the sensor. reload loads the config and tables again; noRead takes no
        /// reading.
        /// </summary>
        public async Task<SyncRtn> Sync(bool reload = false, bool noRead = false)
        {
            SyncRtn rtn = new SyncRtn();
            if (Com.openState != clsCom.E_OpenState.Open && !Com.Open())
                return Fail(rtn, 1, "link not open");

            if (reload || !configLoaded)
            {
                if (!await LoadConfig(true)) return Fail(rtn, 2, "no config");
                rtn.CalsReloaded = true;
            }

            // values changed by the controls are written, then the config is read back
            bool written = false;
            foreach (var (key, val, valW) in new[] {
                ("uom", C.uom.Val.ToString(), C.uom.ValW.ToString()),
                ("gain", C.gain.Val.ToString(), C.gain.ValW.ToString()),
                ("avg", C.avg.Val.ToString(), C.avg.ValW.ToString()),
                ("calTable", C.calTable.Val.ToString(), C.calTable.ValW.ToString()),
                ("setTemp", C.setTemp.Val.ToString(), C.setTemp.ValW.ToString()) })
            {
                if (val == valW) continue;
                if (await Cmd("set " + key + "=" + valW, "set") == null) return Fail(rtn, 3, "set " + key + " failed");
                written = true;
            }
            if (written && !await LoadConfig(false)) return Fail(rtn, 2, "no config");

            if (sendNewCal && CalNew != null)
            {
                sendNewCal = false;
                if (await Cmd("setCal " + CalToLine(CalNew), "setCal") == null) return Fail(rtn, 4, "setCal failed");
                if (!await LoadConfig(true)) return Fail(rtn, 2, "no config");
                rtn.CalsReloaded = true;
            }

            if (Standby || noRead) return rtn;
            string line = await Cmd("T", "T");
            if (line == null) return Fail(rtn, 5, "no reading");
            clsT t = LineToT(line);
            Tlast = t;
            if (getTcal)
            {
                Tcal = t;
                getTcal = false;
            }
            return rtn;
        }

        /// <summary>
        /// func for every sensor of dmsA at once; the result of a null sensor is null.
        /// </summary>
        public static async Task<SyncRtn[]> SyncA(clsDMS[] dmsA, E_SyncFunc func)
        {
            return await Task.WhenAll(dmsA.Select(d => d == null ? Task.FromResult<SyncRtn>(null) : d.SyncFunc(func)));
        }

        private async Task<SyncRtn> SyncFunc(E_SyncFunc func)
        {
            SyncRtn rtn = new SyncRtn();
            switch (func)
            {
                case E_SyncFunc.Read:
                    return await Sync(false, false);
                case E_SyncFunc.Stop:
                case E_SyncFunc.Idle:
                    string word = func == E_SyncFunc.Stop ? "stop" : "idle";
                    if (await Cmd(word, word) == null) return Fail(rtn, 6, word + " failed");
                    break;
                case E_SyncFunc.WiFiDispose:
                    if (Com.Connect.comType != ComUtil.eComTypes.WIFI) break;
                    Com.Connect.IPdicVal?.WiFiRxQ.X_Clear();
                    Com.Close();
                    break;
                case E_SyncFunc.ComClose:
                    Com.Close();
                    break;
            }
            return rtn;
        }

        /// <summary>
        /// The present distances are taken as zero for tareN and tareF.
        /// </summary>
        public void tareReset()
        {
            tareNzero = Tlast.distnC;
            tareFzero = Tlast.distfC;
            Tlast.tareN = Tlast.distnC - tareNzero;
            Tlast.tareF = Tlast.distfC - tareFzero;
        }

        /// <summary>
        /// T.distnC from T.signal through the table, linear between its points and along the end
        /// segments beyond them; in the sensor's unit.
        /// </summary>
        public void sigToDist(ref clsT T, clsCalTable table)
        {
            if (table?.Pnts == null || table.Pnts.Count < 2) return;
            var p = table.Pnts.OrderBy(x => x.Signal).ToList();
            int i = 1;
            while (i < p.Count - 1 && T.signal > p[i].Signal) i++;
            double s0 = p[i - 1].Signal, s1 = p[i].Signal;
            double d0 = p[i - 1].Dist.ToDbl(C.uom.Val), d1 = p[i].Dist.ToDbl(C.uom.Val);
            double d = s1 == s0 ? d0 : d0 + (T.signal - s0) * (d1 - d0) / (s1 - s0);
            T.distnC = new clsUOM.DistUOM(d, C.uom.Val);
        }

        /// <summary>
        /// The tables in the combo, the sensor's selected one chosen; nothing for no combo.
        /// </summary>
        public void CalTablesToComboBox(ComboBox cmb)
        {
            if (cmb == null) return;
            cmb.Items.Clear();
            foreach (var kv in CalTables.OrderBy(k => k.Key))
            {
                cmb.Items.Add(kv.Value);
                if (kv.Key == C.calTable.Val) cmb.SelectedIndex = cmb.Items.Count - 1;
            }
        }

        // -------------------------------- lines --------------------------------
        /// <summary>
        /// Sends cmd and gives the first reply that starts with word, null when none comes in
        /// TimeOut.
        /// </summary>
        private async Task<string> Cmd(string cmd, string word)
        {
            if (Com.Connect.comType != ComUtil.eComTypes.WIFI) return await Util.lineReply(Com, cmd, word, TimeOut);
            clsCom.clsIPdic ip = Com.Connect.IPdicVal;
            if (ip == null) return null;
            ip.WiFiRxQ.X_Clear();
            clsCom.WifiTx.Enqueue(new Packet(cmd, ip.IP));
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < TimeOut)
            {
                string line = (await ip.WiFiRxQ.X_dqTimed(TimeOut - (int)sw.ElapsedMilliseconds)).Str.Trim();
                if (line == word || line.StartsWith(word + " ")) return line;
            }
            return null;
        }

        private async Task<bool> LoadConfig(bool tables)
        {
            string line = await Cmd("getConfig", "getConfig");
            if (line == null) return false;
            List<string> w = Util.lineSplit(line);
            if (Enum.TryParse(Util.keyToValStr("uom", w), out clsUOM.E_UOM uom)) C.uom.Val = uom;
            C.gain.Val = Util.keyToValInt("gain", w);
            C.avg.Val = Util.keyToValInt("avg", w);
            C.calTable.Val = Util.keyToValInt("calTable", w);
            C.setTemp.Val = Util.keyToValInt("setTemp", w);
            if (!tables) return true;

            C.uom.ValW = C.uom.Val;
            foreach (clsConfigValint v in new[] { C.gain, C.avg, C.calTable, C.setTemp }) v.ValW = v.Val;
            CalTables.Clear();
            foreach (string s in Util.keyToValStr("cals", w).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string cal = await Cmd("getCal " + s, "getCal");
                if (cal == null) return false;
                clsCalTable tbl = LineToCal(cal);
                CalTables[tbl.Slot] = tbl;
            }
            configLoaded = true;
            return true;
        }

        private clsT LineToT(string line)
        {
            List<string> w = Util.lineSplit(line);
            clsUOM.E_UOM u = C.uom.Val;
            clsT t = new clsT
            {
                temp = Util.keyToValDbl("temp", w),
                signal = Util.keyToValDbl("signal", w),
                snr = Util.keyToValInt("snr", w),
                snr100 = Util.keyToValDbl("snr100", w),
                distn = new clsUOM.DistUOM(Util.keyToValDbl("distn", w), u),
                distnC = new clsUOM.DistUOM(Util.keyToValDbl("distnC", w), u),
                distf = new clsUOM.DistUOM(Util.keyToValDbl("distf", w), u),
                distfC = new clsUOM.DistUOM(Util.keyToValDbl("distfC", w), u),
                snrp = Util.keyToValDbl("snrp", w),
                num = Util.keyToValInt("num", w),
                den = Util.keyToValInt("den", w),
                batChg = Util.keyToValInt("batChg", w),
                rssi = Util.keyToValInt("rssi", w),
                angleX = Util.keyToValDbl("angleX", w),
                angleY = Util.keyToValDbl("angleY", w),
                gX = Util.keyToValDbl("gX", w),
                gY = Util.keyToValDbl("gY", w),
                gZ = Util.keyToValDbl("gZ", w),
            };
            t.tareN = t.distnC - tareNzero;
            t.tareF = t.distfC - tareFzero;
            return t;
        }

        private clsCalTable LineToCal(string line)
        {
            int d = line.IndexOf(" descr=");
            List<string> w = Util.lineSplit(d < 0 ? line : line.Substring(0, d));
            clsCalTable cal = new clsCalTable
            {
                Slot = Util.keyToValInt("slot", w),
                Gain = Util.keyToValInt("gain", w),
                RCgain = Util.keyToValInt("rcgain", w),
                Channel = Util.keyToValInt("ch", w),
                Descr = d < 0 ? "" : line.Substring(d + 7).Trim(),
                Pnts = new List<(clsUOM.DistUOM Dist, double Signal, int SNR)>()
            };
            foreach (string p in Util.keyToValStr("pnts", w).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = p.Split(':');
                if (f.Length < 3) continue;
                double.TryParse(f[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double dist);
                double.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double sig);
                int.TryParse(f[2], out int snr);
                cal.Pnts.Add((new clsUOM.DistUOM(dist, C.uom.Val), sig, snr));
            }
            return cal;
        }

        private string CalToLine(clsCalTable cal)
        {
            string pnts = string.Join(";", cal.Pnts.Select(p => string.Format(CultureInfo.InvariantCulture, "{0}:{1}:{2}", p.Dist.ToDbl(C.uom.Val), p.Signal, p.SNR)));
            return "slot=" + cal.Slot + " gain=" + cal.Gain + " rcgain=" + cal.RCgain + " ch=" + cal.Channel + " pnts=" + pnts + " descr=" + cal.Descr;
        }

        private SyncRtn Fail(SyncRtn rtn, int status, string msg)
        {
            rtn.Status = status;
            rtn.Err = true;
            string m = ToString() + ": " + msg;
            if (MsgBoxError) MessageBox.Show(m);
            else ErrorQ.Enqueue((m, DateTime.Now));
            return rtn;
        }
    }
}
