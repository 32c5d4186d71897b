/*
 * Controls the oscilloscope that Init identifies, as one concrete Scope, by putting command text
 * on Com.qTX and taking reply lines from Com.qRX. Every query is followed by one read, which keeps
 * replies in step with requests. Getters parse a reply and cache it in the shared Coupling, Vdiv,
 * Offset, TrigLvl or Sdiv state. Setters skip the exchange when the cache already holds the value;
 * otherwise they send, pause, read back through the matching getter and raise change_flag. Wav
 * depends on those caches to turn the raw sample bytes into volts.
 */
using SelleLin;
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static SelleLin.Scope;

namespace SelleLin
{
    /// <summary>
    /// Wav writes into the data array allocated here, so any reference to data sees its contents
    /// replaced on each capture.
    /// </summary>
    public class Rigol_DS1102E : Scope
    {
        public Rigol_DS1102E()
        {
            // These are starting cache values. Setters compare against the cache before sending,
            // so a request equal to a default (1 ms/div, 0 V trigger, 1 V/div, 0 V offset, GND
            // coupling) is not sent until a getter has refreshed the cache.
            Sdiv = 0.001;
            TrigLvl = 0.0;
            TrigSrc = E_TrigSource.CH1;
            TrigMode = E_TrigMode.Edge;
            // The first 10 bytes of each waveform reply are a header, not samples.
            wavDataOffset = 10;

            // 600 bytes per capture minus the 10-byte header leaves 590 samples in data.
            datab = new byte[600];
            data = new double[datab.Length - wavDataOffset];
            Vdiv = new double[] { 1.0, 1.0 };
            Offset = new double[2];
            Coupling = new E_coupling[] { E_coupling.GND, E_coupling.GND };

            Meas_total = true;
            Sdelta = 0.0;
            chartmax = 0.0;
            chartmin = 0.0;
            change_flag = false;

            // Time-base steps run from 2 ns to 100 ms per division in a 1-2-5 pattern; Sdiv_set
            // does not consult this list.
            SdivAvail = new double[]
            {
                2e-9, 5e-9,
                10e-9, 20e-9, 50e-9,
                100e-9, 200e-9, 500e-9,
                1e-6, 2e-6, 5e-6,
                10e-6, 20e-6, 50e-6,
                100e-6, 200e-6, 500e-6,
                1e-3, 2e-3, 5e-3,
                10e-3, 20e-3, 50e-3,
                100e-3,
            };

            // Vertical steps run from 2 mV to 10 V per division in the same 1-2-5 pattern.
            VdivAvail = new double[]
            {
                2e-3, 5e-3,
                10e-3, 20e-3, 50e-3,
                100e-3, 200e-3, 500e-3,
                1,2,5,10
            };
        }

        // initialize DS1102E
        // comCon: COM connection
        public async override Task<bool> Init(clsComConnect comCon)
        {
            // Any earlier connection is closed first, with a blocking 100 ms pause, before a new
            // clsCom is opened.
            if (Com != null)
            {
                Com.Close();
                Task.Delay(100).Wait();
            }
            Com = new clsCom(comCon, false);
            if (Com.Open() == false)
            {
                return false;
            }

            // The reply must begin with this exact, case-sensitive model prefix. Any other reply
            // yields false and leaves Com open.
            Com.qTX.Enqueue("*IDN?");
            var str = (await Com.qRX.X_dqTimed(1000)).Trim();
            if (str.StartsWith("Rigol Technologies,DS1102E"))
            {
                return true;
            }
            return false;
        }

        // 入力カップリングを読む、Muliple用に　
        public async override Task<Scope.E_coupling> Coupling_get(Scope.E_CH ch)
        {
            // For CH1 this builds ":CHAN1:COUP?". NoChange gives an empty channel name, and then
            // an index of -1 when the cache is written, which throws.
            string sndstr = ":" + chTostr(ch) + ":COUP?";

            Com.qTX.Enqueue(sndstr);
            var str = (await Com.qRX.X_dqTimed(1000)).Trim();
            E_coupling coup = E_coupling.NoChange;
            if (str == "DC") { coup = E_coupling.DC; }
            if (str == "AC") { coup = E_coupling.AC;}
            if (str == "GND") { coup = E_coupling.GND;}

            // The reply is cached in the channel's slot. An unrecognised reply caches NoChange.
            Coupling[chToInt(ch) - 1] = coup;
            return coup;
        }

        // 入力カップリングを設定する
        public async override Task<Scope.E_coupling> Coupling_set(Scope.E_CH ch, Scope.E_coupling coup)
        {
            // The instrument is skipped when the cache already matches, so this test is only as
            // current as the last Coupling_get.
            if (Coupling[chToInt(ch) - 1] == coup)
            {
                return coup;
            }
            // Raising the flag tells Full_Write to add its settle delay.
            change_flag = true;

            // The enum name is the mnemonic sent, e.g. E_coupling.AC on CH1 sends ":CHAN1:COUP
            // AC".
            string sndstr = ":" + chTostr(ch) + ":COUP " + coup.ToString();
            Com.qTX.Enqueue(sndstr);
            // Blocks the calling thread for 100 ms before the read-back query goes out.
            Task.Delay(100).Wait();

            // Reading back also refreshes the cache. On a mismatch a message box appears, and the
            // instrument's value, not the requested one, is returned.
            var cp = await Coupling_get(ch);

            if (cp != coup)
            {
                MessageBox.Show("coupling set error");
            }
            return cp;
        }

        // EDGE固定でいいが一応読む
        public async override Task<E_TrigMode> TrigMode_get()
        {
            // Only an EDGE reply is recognised; anything else returns NoChange. Unlike the value
            // getters, this one does not update the TrigMode property.
            string sndstr = ":TRIG:MODE?";
            Com.qTX.Enqueue(sndstr);
            var str = await Com.qRX.X_dqTimed(1000);
            str = str.Trim();
            E_TrigMode ret = E_TrigMode.NoChange;

            if (str == "EDGE") { ret = E_TrigMode.Edge; }

            return ret;
        }

        // trigger sourceを読む
        public async override Task<E_TrigSource> TrigSource_get()
        {
            // CH1, CH2 and EXT are mapped and any other reply returns NoChange. TrigSrc is not
            // updated.
            string sndstr = ":TRIG:EDGE:SOUR?";
            Com.qTX.Enqueue(sndstr);
            var str = await Com.qRX.X_dqTimed(1000);
            str = str.Trim();
            Scope.E_TrigSource src = Scope.E_TrigSource.NoChange;
            if (str == "CH1") { src = Scope.E_TrigSource.CH1; }
            if (str == "CH2") { src = Scope.E_TrigSource.CH2; }
            if (str == "EXT") { src = Scope.E_TrigSource.EXT; }

            return src;
        }

        // 基準電圧取得（Vdiv取得）
        public async override Task<double> Vdiv_get(Scope.E_CH ch)
        {
            // The invariant culture makes a reply such as "5.000e-01" parse as 0.5 whatever the
            // PC's locale is. An unparsable reply is cached and returned as 0.0.
            string sndstr = ":" + chTostr(ch) + ":SCAL?";
            Com.qTX.Enqueue(sndstr);
            var str = (await Com.qRX.X_dqTimed(1000)).Trim();
            double ret = 0.0;
            if (!Double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out ret))
            {
                ret = 0.0;
            }

            Vdiv[chToInt(ch) - 1] = ret;

            return ret;
        }

        // 基準電圧設定（Vdiv取得）
        public async override Task<double> Vdiv_set(Scope.E_CH ch, double vdiv)
        {
            // Exact equality with the cache decides whether to send. The value goes out rounded to
            // three decimals, e.g. 0.5 as "0.500".
            if (Vdiv[chToInt(ch) - 1] == vdiv)
            {
                return vdiv;
            }
            change_flag = true;

            string sndstr = ":" + chTostr(ch) + ":SCAL " + vdiv.ToString("#0.000", CultureInfo.InvariantCulture);
            Com.qTX.Enqueue(sndstr);
            Task.Delay(100).Wait();

            var ret = await Vdiv_get(ch);

            // The read-back must lie within 1 % of the requested value, measured relative to the
            // request.
            if (!CompApprox(vdiv, ret))
            {
                MessageBox.Show("Vdiv set error");
            }

            return ret;
        }

        // Offset取得
        public async override Task<double> Offset_get(Scope.E_CH ch)
        {
            // This follows the Vdiv_get pattern. Wav subtracts this cached offset from every
            // sample and from both chart limits.
            string sndstr = ":" + chTostr(ch) + ":OFFS?";
            Com.qTX.Enqueue(sndstr);
            var str = (await Com.qRX.X_dqTimed(1000)).Trim();
            double ret = 0.0;
            if (!Double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out ret))
            {
                ret = 0.0;
            }

            Offset[chToInt(ch) - 1] = ret;

            return ret;
        }

        // offset設定
        public async override Task<double> Offset_set(Scope.E_CH ch, double offset)
        {
            if (Offset[chToInt(ch) - 1] == offset)
            {
                return offset;
            }

            change_flag = true;

            // Offsets are also sent with three decimals, e.g. -1.5 as "-1.500".
            string sndstr = ":" + chTostr(ch) + ":OFFS " + offset.ToString("#0.000", CultureInfo.InvariantCulture);
            Com.qTX.Enqueue(sndstr);
            Task.Delay(100).Wait();

            var ret = await this.Offset_get(ch);

            if (!CompApprox(offset, ret))
            {
                MessageBox.Show("offset set error");
            }

            return ret;
        }

        // trigger levelを読む
        public async override Task<double> TrigLevel_get()
        {
            // The level is cached in TrigLvl, which TrigLevel_set compares against.
            double ret = 0.0;

            string sndstr = ":TRIG:EDGE:LEV?";
            Com.qTX.Enqueue(sndstr);
            var str = (await Com.qRX.X_dqTimed(1000)).Trim();
            if (!Double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out ret))
            {
                ret = 0.0;
            }

            this.TrigLvl = ret;

            return ret;
        }

        // trigger levelを設定
        public async override Task<double> TrigLevel_set(double triglvl)
        {
            if (this.TrigLvl == triglvl)
            {
                return triglvl;
            }
            change_flag = true;

            // For example, 0.25 V is sent as ":TRIG:EDGE:LEV 0.250".
            string sndstr = ":TRIG:EDGE:LEV " + triglvl.ToString("#0.000", CultureInfo.InvariantCulture);
            Com.qTX.Enqueue(sndstr);
            Task.Delay(100).Wait();

            double ret = await TrigLevel_get();

            if (!CompApprox(triglvl, ret))
            {
                MessageBox.Show("trigger level set error");
            }

            return ret;
        }

        // trigger levelをchの50%に設定
        public async override Task<double> TrigLevel_set50(Scope.E_CH ch)
        {
            // A change is flagged unconditionally, with no cache comparison. ch does not appear in
            // the command, and the new level is learned only by reading it back.
            change_flag = true;

            string sndstr = ":TRIG%50";
            Com.qTX.Enqueue(sndstr);
            Task.Delay(100).Wait();

            double ret = await TrigLevel_get();

            return ret;
        }
                
        // 水平軸
        public async override Task<double> Sdiv_get()
        {
            string sndstr = ":TIM:SCAL?";
            Com.qTX.Enqueue(sndstr);
            var str = (await Com.qRX.X_dqTimed(1000)).Trim();
            double ret = 0.0;
            if (!Double.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out ret))
            {
                ret = 0.0;
            }
            this.Sdiv = ret;

            return ret;
        }

        // 水平軸設定
        public async override Task<double> Sdiv_set(double sdiv)
        {
            if (this.Sdiv == sdiv)
            {
                return sdiv;
            }

            change_flag = true;

            // Nine decimals keep the smallest step representable, e.g. 2e-9 goes out as
            // "0.000000002".
            string sndstr = ":TIM:SCAL " + sdiv.ToString("0.000000000", CultureInfo.InvariantCulture);
            Com.qTX.Enqueue(sndstr);
            Task.Delay(100).Wait();

            double ret = await Sdiv_get();

            if (!CompApprox(sdiv, ret))
            {
                // The message shows both the requested and the read-back value.
                MessageBox.Show("sdiv set error\r\nset:" + sdiv.ToString() + ":" + ret.ToString() +"\r\n");
            }

            return ret;
        }

        // 波形データ取得
        public async override Task<bool> Wav(Scope.E_CH ch)
        {
            // This pause is awaited rather than blocking the thread as the setters' pauses do.
            await Task.Delay(100);
            Com.qTX.Enqueue(":RUN");
            Com.qTX.Enqueue(":WAV:MODE NORMal");
            // This query's reply is read and discarded so that it does not remain in qRX.
            Com.qTX.Enqueue(":WAV:POIN:MODE?");
            await Com.qRX.X_dqTimed(1000);
            // Raw bytes are dropped before :WAV:DATA? is sent. Cleared after sending, the start of
            // the reply could be lost, and left uncleared, older bytes would be read as the
            // header.
            Com.qRXraw.X_Clear();
            Com.qTX.Enqueue(":WAV:DATA? " + chTostr(ch));
            // Zeroing means a short read leaves zeros, not an old capture, in datab's tail. On
            // failure, data keeps the previous samples.
            Array.Clear(datab, 0, datab.Length);
            if (!await WavBlockRead()) return false;
            for (int i = wavDataOffset; i < datab.Count(); i++)
            {
                // Bytes are inverted around 125 at 25 counts per division. With Vdiv 1 V and
                // Offset 0, a byte of 100 gives (125-100)*0.04 = 1.0 V, and a byte of 150 gives
                // -1.0 V.
                double dat = (125 - datab[i]) * (this.Vdiv[chToInt(ch) - 1] / 25.0) - this.Offset[chToInt(ch) - 1];
                this.data[i - wavDataOffset] = dat;
            }

            // This gives 50 samples per division, so at 1 ms/div the samples are 20 µs apart. The
            // chart spans ±4 divisions shifted by the offset; Vdiv 0.5 and Offset 0.2 give 1.8 to
            // -2.2.
            Sdelta = Sdiv / 50.0;
            chartmax = Vdiv[chToInt(ch) - 1] * 4.0 - Offset[chToInt(ch) - 1];
            chartmin = Vdiv[chToInt(ch) - 1] * -4.0 - Offset[chToInt(ch) - 1];
            return true;
        }

        // measure を読む
        public async override Task<bool> Measure_get()
        {
            // Meas_ch changes only on a CH1 or CH2 reply; any other reply keeps the previous
            // value.
            string sndstr = ":MEAS:SOUR?";
            Com.qTX.Enqueue(sndstr);
            var str = (await Com.qRX.X_dqTimed(1000)).Trim();
            if (str == "CH1")
            {
                this.Meas_ch = E_CH.CH1;
            }
            if (str == "CH2")
            {
                this.Meas_ch = E_CH.CH2;
            }

            sndstr = ":MEAS:VPP?";
            Com.qTX.Enqueue(sndstr);
            var str1 = (await Com.qRX.X_dqTimed(1000)).Trim();
            // Vpp and frequency fall back to 0.0 when unparsable. The method still returns true,
            // so a failed read shows only as a zero.
            if(!Double.TryParse(str1, NumberStyles.Float, CultureInfo.InvariantCulture, out Meas_Vpp))
            {
                Meas_Vpp = 0.0;
            }

            sndstr = ":MEAS:FREQ?";
            Com.qTX.Enqueue(sndstr);
            var str2 = (await Com.qRX.X_dqTimed(1000)).Trim();
            if (!Double.TryParse(str2, NumberStyles.Float, CultureInfo.InvariantCulture, out Meas_Freq))
            {
                Meas_Freq = 0.0;
            }

            return true;
        }
    }
}
