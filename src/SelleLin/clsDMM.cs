using System.Globalization;
using System.Windows.Forms;

namespace SelleLin {
    /// <summary>
    /// Combines both meter types behind the DMMtype switch. The DMM subclasses below split the same
    /// steps per type.
    /// </summary>
    public class clsDMM {
        public clsCom Com { get; set; } = new clsCom();
        private int LastChannel { get; set; }

        public enum E_DMMtype { K2700, S3055 }
        public E_DMMtype DMMtype { get; set; }

        public async Task<bool> Init() {
            return await Init(Com.Connect, DMMtype);    // forward call to Init(clsComConnect comCon, E_DMMtype dmmType)
        }
        public async Task<bool> Init(ComboBox cmb, ComboBox cmbType) {
            // validate combobox index
            if (cmb.SelectedIndex == -1 || cmb.SelectedItem == null) return false; // nothing selected
            if (cmbType.SelectedIndex == -1 || cmbType.SelectedItem == null) return false; // nothing selected
            // convert type from comboBox
            string sType = (cmbType.SelectedItem.ToString() ?? "");  // get device type from string
            if (sType == "") return false;
            // An unknown type string falls back to K2700 instead of failing.
            if (!Enum.TryParse(sType, out E_DMMtype dmmType)) dmmType = E_DMMtype.K2700; // convert to E_DMMtype
            // start connection
            return await Init((clsComConnect)cmb.SelectedItem, dmmType);    // forward call to Init(clsComConnect comCon, E_DMMtype dmmType)
        }
        public async Task<bool> Init(clsComConnect? comCon, E_DMMtype dmmType) {
            if (comCon == null) return false;  // no connection info
            DMMtype = dmmType;
            // Closes the previous link and waits 100 ms before a new one claims the port. Wait
            // blocks the calling thread.
            if (Com != null) {
                Com.Close();
                Task.Delay(100).Wait();
            }
            Com = new clsCom(comCon, false); // create new Com
            if (!Com.Open()) return false; // cannot open comport
            // -1 matches no real channel, so the first read sends the full setup.
            LastChannel = -1;
            switch (DMMtype) {
                case E_DMMtype.K2700:
                    // Opened a second time, now with 19200 baud, after the plain Open above.
                    if (!Com.Open(19200)) return false; // apply baud rate
                    Com.Write("\r\n*rst\r\n");  // reset to known state
                    // Clears the reset output so the next response read is the IDN reply.
                    Com.qRX.X_Clear();  // throw away accumulated responses
                    Com.Write("*idn?\r\n");   // request IDN
                    var idn = await Com.qRX.X_dqTimed(1000);  // wait for IDN response
                    if (!idn.StartsWith("KEITHLEY INSTRUMENTS")) { MessageBox.Show("Keithley not found\r\nidn string error:" + idn); return false; }
                    //
                    Com.Write("syst:cle\r\n"); // clear error queue
                    Com.qRX.X_Clear();  // throw away accumulated responses
                    Com.Write("syst:err?\r\n");   // request error queue
                    var err = await Com.qRX.X_dqTimed(1000);  // wait for error response
                    // A clean SCPI error queue answers with a leading "0,". Anything else,
                    // including a timeout's empty string, fails the init.
                    if (!err.StartsWith("0,")) { MessageBox.Show("Keithley control error\r\nqueue not cleared"); return false; }
                    //
                    Com.qRX.X_Clear();  // throw away accumulated responses
                    Com.Write("format:elem read\r\n"); // set format
                    Com.Write("function 'volt:dc'\r\n"); // set function
                    Com.Write("volt:dc:nplc 5\r\n"); // set integration time
                    break;
                case E_DMMtype.S3055:
                    Com.qTX.Enqueue("*IDN?");
                    var sIdn = (await Com.qRX.X_dqTimed(1000)).Trim();  // return "Siglent Technologies,SDM3055,xxxx,x.xx.xx.xx.xx.x"
                    if (!sIdn.StartsWith("Siglent Technologies,SDM3055")) return false;
                    break;
            }

            return true;
        }
        public async Task<double> GetVoltMeterS3055() {
            double dVolt = -1;
            Com.qTX.Enqueue("read?");                 // trigger measurement
            // The first reading is discarded, as the call's own comment says it returns an
            // overload value. Only the second reading is used.
            await Com.qRX.X_dqTimed(1000);  // discard first, get overload
            Com.qTX.Enqueue("read?");                 // trigger measurement
            var sVal = await Com.qRX.X_dqTimed(1000);  // wait for measurement value
            dVolt = 0;
            // A failed parse leaves 0. Readings outside ±100 V are also forced to 0, so 0 stands
            // for an error as well as a real zero.
            double.TryParse(sVal.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out dVolt);
            if (double.IsNaN(dVolt)) dVolt = 0;
            if (dVolt > 100.0 || dVolt < -100.0) dVolt = 0;
            return dVolt;
        }
        private async Task<double> GetVoltMeterK2700(int ch) {
            Com.qRX.X_Clear();  // throw away accumulated responses
            // Function and route setup is resent only on a channel change. For example ch 3 sends
            // "rout:close (@103)", ch 12 "rout:close (@112)".
            if (LastChannel != ch) {
                Com.Write("format:elem read\r\n"); // set format
                Com.Write("function 'volt:dc'\r\n"); // set function
                Com.Write("volt:dc:nplc 5\r\n"); // set integration time
                if (ch > 0) {
                    Com.Write("rout:close (@1" + ch.ToString("00") + ")\r\n");
                    // The route command gives no reply, so it waits 300 ms before reading the
                    // error queue.
                    await Task.Delay(300);
                    Com.qRX.X_Clear();  // throw away accumulated responses
                    Com.Write("syst:err?\r\n");   // request error queue
                    var err = await Com.qRX.X_dqTimed(1000);  // wait for error response
                    // On a bad channel it returns 0 and leaves LastChannel unchanged, so the next
                    // call tries the setup again.
                    if (!err.StartsWith("0,")) { MessageBox.Show("error: channel not available", "error", MessageBoxButtons.OKCancel); return 0; }
                }
            }
            Com.Write("read?\r\n");
            var data = (await Com.qRX.X_dqTimed(1000)).Trim();  // wait for measurement value
            double d;
            double.TryParse(data, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            if (double.IsNaN(d)) d = 0;
            if (d > 100.0 || d < -100.0) d = 0;
            LastChannel = ch;
            return d;
        }
        public async Task<double> GetVoltMeter(int ch = 1) {
            switch (DMMtype) {
                case E_DMMtype.K2700:
                    return await GetVoltMeterK2700(ch);
                case E_DMMtype.S3055:
                    return await GetVoltMeterS3055();  // no channel selection
            }
            // Reached only for a DMMtype value outside the enum.
            return double.NaN; // not OK
        }

    } // class clsDMM

    /// <summary>
    /// Base for one meter type per subclass. The shared Init overloads forward to the type-specific
    /// Init.
    /// </summary>
    public abstract class DMM {
        public enum E_DMMtype { K2700, S3055 }
        public clsCom Com { get; set; } = new clsCom();

        public abstract Task<bool> Init(clsComConnect? comCon);
        public async Task<bool> Init() {
            return await Init(Com.Connect);    // forward call to Init(clsComConnect comCon)
        }
        public async Task<bool> Init(ComboBox cmb) {
            if (cmb.SelectedItem == null) return false; // nothing selected
            return await Init((clsComConnect)cmb.SelectedItem);    // forward call to Init(clsComConnect comCon)
        } 
        public abstract Task<double> GetVoltMeter(int ch); // get voltage from DMM

        public bool SuppressErrors { get; set; }
    }
    public class Keithley_2700 : DMM {
        private int LastChannel;

        public override async Task<bool> Init(clsComConnect? comCon) {
            // connect and initialize
            if (Com.openState != default) { // not closed
                Com.Close();
                Task.Delay(100).Wait();
            }
            Com = new clsCom(comCon, false); // create new Com
            if (!Com.Open(19200)) return false; // cannot open comport
            // Unlike clsDMM, commands go through qTX instead of a direct Write, so they are sent
            // by clsCom's own sender. The queue clears below can run before the reply has arrived.
            Com.qTX.Enqueue("\r\n*rst\r\n");  // reset to known state
            Com.qRX.X_Clear();  // throw away accumulated responses
            Com.qTX.Enqueue("*idn?\r\n");   // request IDN
            var idn = await Com.qRX.X_dqTimed(1000);  // wait for IDN response
            if (!idn.StartsWith("KEITHLEY INSTRUMENTS")) { MessageBox.Show("Keithley not found\r\nidn string error:" + idn); return false; }
            //
            Com.qTX.Enqueue("syst:cle\r\n"); // clear error queue
            Com.qRX.X_Clear();  // throw away accumulated responses
            Com.qTX.Enqueue("syst:err?\r\n");   // request error queue
            var err = await Com.qRX.X_dqTimed(1000);  // wait for error response
            if (!err.StartsWith("0,")) { MessageBox.Show("Keithley control error\r\nqueue not cleared"); return false; }
            //
            Com.qRX.X_Clear();  // throw away accumulated responses
            Com.qTX.Enqueue("format:elem read\r\n"); // set format
            Com.qTX.Enqueue("function 'volt:dc'\r\n"); // set function
            Com.qTX.Enqueue("volt:dc:nplc 5\r\n"); // set integration time
            LastChannel = -1;
            return true;
        }

        public override async Task<double> GetVoltMeter(int ch) {
            Com.qRX.X_Clear();  // throw away accumulated responses
            if (LastChannel != ch) {
                Com.qTX.Enqueue("format:elem read\r\n"); // set format
                Com.qTX.Enqueue("function 'volt:dc'\r\n"); // set function
                Com.qTX.Enqueue("volt:dc:nplc 5\r\n"); // set integration time
                if (ch > 0) {
                    Com.qTX.Enqueue("rout:close (@1" + ch.ToString("00") + ")\r\n");
                    // Blocking wait inside an async method; the thread is held for 300 ms.
                    Task.Delay(300).Wait(); // no response here, must go blind
                    Com.qRX.X_Clear();  // throw away accumulated responses
                    Com.qTX.Enqueue("syst:err?\r\n");   // request error queue
                    var err = await Com.qRX.X_dqTimed(1000);  // wait for error response
                    if (!err.StartsWith("0,")) {
                        // SuppressErrors only hides the dialog. The failure still returns 0.
                        if (!SuppressErrors)
                            MessageBox.Show("error: channel not available", "error", MessageBoxButtons.OKCancel);
                        return 0;
                    }
                }
            }
            Com.qTX.Enqueue("read?\r\n");
            var data = (await Com.qRX.X_dqTimed(1000)).Trim();  // wait for measurement value
            double d;
            double.TryParse(data, NumberStyles.Float, CultureInfo.InvariantCulture, out d);
            if (double.IsNaN(d)) d = 0;
            if (d > 100.0 || d < -100.0) d = 0;
            LastChannel = ch;
            return d;
        }
    } // class Keithley_2700 : DMM
    public class SDM3055 : DMM {
        private int LastChannel;
        public override async Task<bool> Init(clsComConnect? comCon) {
            // connect and initialize
            if (Com != null) {
                Com.Close();
                await Task.Delay(100);
            }
            Com = new clsCom(comCon, false); // create new Com
            if (!Com.Open()) return false; // cannot open comport
            LastChannel = -1;       // ignore channel
            Com.qTX.Enqueue("*IDN?");
            var sIdn = (await Com.qRX.X_dqTimed(1000)).Trim();  // return "Siglent Technologies,SDM3055,xxxx,x.xx.xx.xx.xx.x"
            if (sIdn.StartsWith("Siglent Technologies,SDM3055")) return true;
            // else
            return false;
        }
        public override async Task<double> GetVoltMeter(int ch) {
            double dVolt = -1;
            Com.qRX.X_Clear();  // throw away accumulated responses
            if (LastChannel != ch) {
                // Status setup is resent only when ch differs from the last call. The meter has no
                // channel selection, so ch is used only for this check.
                Com.qTX.Enqueue(":*ESE 60;*SRE 48;*CLS;");
            }
            Com.qTX.Enqueue("read?");                 // trigger measurement
            // The first reading is read and not used. Only the second one is converted.
            await Com.qRX.X_dqTimed(1000);  // discard first, get overload
            Com.qTX.Enqueue("read?");                 // trigger measurement
            var sVal = (await Com.qRX.X_dqTimed(1000)).Trim();  // wait for measurement value
            dVolt = 0;
            double.TryParse(sVal, NumberStyles.Float, CultureInfo.InvariantCulture, out dVolt);
            if (double.IsNaN(dVolt)) dVolt = 0;
            if (dVolt > 100.0 || dVolt < -100.0) dVolt = 0;
            LastChannel = ch;       // ignore channel
            return dVolt;
        }
    }
}
