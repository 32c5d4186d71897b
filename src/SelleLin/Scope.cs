/*
 * Base for the oscilloscope drivers: it holds the cached instrument settings, sample buffers and
 * the Com link that subclasses share, plus channel conversions, a tolerance test and a factory.
 * Per-channel arrays are indexed with chToInt(ch) - 1, so CH1 is slot 0 and CH2 slot 1. Subclasses
 * implement the individual queries and settings. Full_Read refreshes the caches before capturing,
 * so Wav converts with current values, and Full_Write uses change_flag to decide whether to wait
 * for the instrument to settle. WavBlockRead pulls a fixed-size binary block from the raw receive
 * queue.
 */
using System;
using System.Data.Common;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace SelleLin
{
    // オシロスコープの抽象クラス
    public abstract class Scope
    {
        /// <summary>
        /// These stay empty until a subclass constructor fills them.
        /// </summary>
        public double[] SdivAvail { get; set; } = Array.Empty<double>();  // sec / div
        public double[] VdivAvail { get; set; } = Array.Empty<double>();  // V / div
        /// <summary>
        /// One slot a channel: CH1 is index 0, CH2 index 1.
        /// </summary>
        public double[] Vdiv { get; set; } = Array.Empty<double>();  // V / div
        /// <summary>
        /// Indexed like Vdiv; subclass constructors allocate two slots.
        /// </summary>
        public double[] Offset { get; set; } = Array.Empty<double>();  // offset
        public Scope.E_coupling[] Coupling { get; set; } = Array.Empty<E_coupling>();
        /// <summary>
        /// These are fields rather than properties so subclasses can pass them as out arguments to
        /// Double.TryParse.
        /// </summary>
        public double Meas_Vpp;
        public double Meas_Freq;

        #region enums define
         

        public enum E_scopeType
        {
            Rigol_1102E, 
            Rigol_2072
        }

        /// <summary>
        /// Values 1 and 2 match chToInt, so CH1 maps to array slot 0.
        /// </summary>
        public enum E_CH
        {
            NoChange = 0,
            CH1 = 1,
            CH2 = 2
        }
        
        public enum E_TrigMode
        {
            NoChange,
            Edge
        }
        public enum E_TrigSource
        {
            NoChange = 0,
            CH1 = 1,
            CH2 = 2,
            EXT = 3
        }

        public enum E_coupling
        {
            NoChange = 0,
            AC = 1,
            DC = 2,
            GND = 3
        }
        #endregion

        #region parameters
        public double Sdiv { get; set; }
        public double TrigLvl { get; set; }
        public E_TrigSource TrigSrc { get; set; }
        public Scope.E_TrigMode TrigMode { get; set; }
        /// <summary>
        /// datab holds one raw waveform reply including its header, and data holds the converted
        /// samples. data is sized datab.Length - wavDataOffset.
        /// </summary>
        public byte[] datab { get; set; } = Array.Empty<byte>();
        public double[] data { get; set; } = Array.Empty<double>();
        public E_CH Meas_ch { get; set; }
        public bool Meas_total { get; set; }

        /// <summary>
        /// Sample spacing in seconds and chart limits in volts, all written by Wav after a capture.
        /// </summary>
        public double Sdelta;
        public int wavDataOffset;
        public double chartmax;
        public double chartmin;
        /// <summary>
        /// A default clsCom exists from construction, so Init() can read Com.Connect before any
        /// connection is made.
        /// </summary>
        public clsCom Com { get; set; } = new clsCom();
        #endregion

        #region multi purpose
        // chanel to string
        public string chTostr(Scope.E_CH ch)
        {
            // NoChange and any other value give an empty string.
            string ret = "";
            if (ch == E_CH.CH1)
            {
                ret = "CHAN1";
            }
            if (ch == E_CH.CH2)
            {
                ret = "CHAN2";
            }

            return ret;
        }

        public Scope.E_CH strToch(string ch)
        {
            Scope.E_CH ret = E_CH.NoChange;
            // Both spellings are accepted in any case, with surrounding spaces: " chan2 " gives
            // CH2. A null ch throws.
            ch = ch.Trim().ToUpper();
            if(ch == "CH1" || ch == "CHAN1")
            {
                ret = E_CH.CH1;
            }
            if(ch == "CH2" || ch == "CHAN2")
            {
                ret = E_CH.CH2;
            }

            return ret;
        }

        // chanel to int
        public int chToInt(Scope.E_CH ch)
        {
            // NoChange gives 0, so chToInt(ch) - 1 is -1, and indexing a per-channel array with it
            // throws IndexOutOfRangeException.
            if (ch == E_CH.CH1)
            {
                return 1;
            }
            if (ch == E_CH.CH2)
            {
                return 2;
            }
            return 0;
        }

        // int to channel
        public Scope.E_CH intToch(int ch)
        {
            if (ch == 1) return E_CH.CH1;
            if (ch == 2) return E_CH.CH2;
            return E_CH.NoChange; 
        }

        // check almost the same
        public bool CompApprox(double v1, double v2)
        {
            return CompApprox(v1, v2, 1.0);
        }

        // check almost the same
        public bool CompApprox(double v1, double v2, double percent)
        {
            // Tolerance is relative to v1. For v1 = 1.0, v2 = 1.005 is 0.5 % and passes, and v2 =
            // 1.02 is 2 % and fails. Equal values pass even at zero. If v1 is 0 and v2 is not, the
            // division gives infinity and the test fails.
            double vdif = Math.Abs(v1-v2);
            if (vdif == 0.0)
            {
                return true;
            }
            double vper = 100.0 * vdif / Math.Abs(v1);
            
            if(vper <= percent) { 
                return true; 
            }
            return false;
        }
        #endregion

        #region sub classes
        public static Scope? GetSubObj(string strScopeType)
        {
            Scope.E_scopeType scopeType;
            // Enum.TryParse is case-sensitive here and also accepts numeric strings. A number with
            // no matching case reaches the default branch and yields null.
            if(!Enum.TryParse<E_scopeType>(strScopeType, out scopeType)) {
                return null;
            }
            return GetSubObj(scopeType); 
        }

        public static Scope? GetSubObj(Scope.E_scopeType scopeType)
        {
            switch (scopeType)
            {
                case E_scopeType.Rigol_1102E:
                    return new Rigol_DS1102E();
                case E_scopeType.Rigol_2072:
                    return new Rigol_DS2072();
                default:
                    return null;
            }
         }

        #endregion

        #region abstract and virtual functions
        public abstract Task<bool> Init(clsComConnect comCon);  // initialize
        public abstract Task<Scope.E_coupling> Coupling_get(Scope.E_CH ch);  // get coupling
        public abstract Task<Scope.E_coupling> Coupling_set(Scope.E_CH ch, Scope.E_coupling coup);  // set coupling
        public abstract Task<E_TrigMode> TrigMode_get();
        public abstract Task<E_TrigSource> TrigSource_get();
        public abstract Task<double> Vdiv_get(Scope.E_CH ch); // get vdiv
        public abstract Task<double> Vdiv_set(Scope.E_CH ch, double vdiv); // set vdiv
        public abstract Task<double> Offset_get(Scope.E_CH ch); // get offset
        public abstract Task<double> Offset_set(Scope.E_CH ch, double offset); // set offset
        public abstract Task<double> TrigLevel_get(); // get trigger level
        public abstract Task<double> TrigLevel_set(double triglvl);
        public abstract Task<double> TrigLevel_set50(Scope.E_CH ch);
        public abstract Task<double> Sdiv_get(); // get sdiv
        public abstract Task<double> Sdiv_set(double sdiv);  // set sdiv
        public abstract Task<bool> Wav(Scope.E_CH ch);  // update data from scope to Stock
        public abstract Task<bool> Measure_get();  // measurement get
        #endregion

        /// <summary>
        /// Reads the :WAV:DATA? block (datab.Length bytes, header first) from Com.qRXraw, waits for
        /// the line end after it, then drops the lines its bytes made in qRX. false when the block
        /// is not complete within msTO.
        /// </summary>
        protected async Task<bool> WavBlockRead(int msTO = 2000)
        {
            // One stopwatch bounds both loops, so msTO covers the block and the trailing byte
            // together.
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            int n = 0;
            while (n < datab.Length && sw.ElapsedMilliseconds < msTO)
            {
                if (Com.qRXraw.TryDequeue(out byte b)) datab[n++] = b;
                else await Task.Delay(1);
            }
            while (Com.qRXraw.IsEmpty && sw.ElapsedMilliseconds < msTO) await Task.Delay(1);
            // Text lines that the block's bytes formed in qRX during this pause are cleared with
            // the rest.
            await Task.Delay(20);
            Com.qRX.X_Clear();
            // If the block filled but no later byte arrived, the second loop runs until msTO and
            // the result is still true.
            return n == datab.Length;
        }

        /// <summary>
        /// Reconnects using the current Com's connection settings.
        /// </summary>
        public async Task<bool> Init()
        {
            return await Init(Com.Connect);
        }

        // read all info from osciloscope
        public async Task<bool> Full_Read()
        {
            // Settings are read before Wav because the sample conversion uses the cached Vdiv,
            // Offset and Sdiv. Only CH1 is read.
            await Coupling_get(E_CH.CH1);
            await Sdiv_get();
            await Vdiv_get(E_CH.CH1);
            await Offset_get(E_CH.CH1);
            await TrigLevel_get();
            var wavOk = await Wav(Scope.E_CH.CH1);
            var measureOk = await Measure_get();
            return wavOk && measureOk;
        }

        // Write all info to Scope
        public bool change_flag = false;
        public async Task<bool> Full_Write(Scope.E_CH ch, Scope.E_coupling coup, double sdiv, double vdiv, double offs, double triglvl)
        {
            // change_flag is cleared here and raised by any setter that sends a command; only then
            // does the 400 ms pause run. The method returns true whatever the setters report.
            change_flag = false;
            await Coupling_set(ch, coup);
            await Sdiv_set(sdiv);
            await Vdiv_set(ch, vdiv);
            await Offset_set(ch, offs);
            await TrigLevel_set(triglvl);
            if (change_flag)
            {
                await Task.Delay(400);
            }

            return true;
        }
    }
}
