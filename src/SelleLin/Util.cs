using System.Globalization;

namespace SelleLin
{
    /// <summary>
    /// Small helpers shared by the library and the forms: colours, control lookup, the line format
    /// of the sensor (words and key=value fields), number conversion and unit arrays.
    /// </summary>
    public static class Util
    {
        public static class Colors
        {
            public static Color Red { get; } = Color.Red;
            public static Color Green { get; } = Color.LimeGreen;
            public static Color Yellow { get; } = Color.Yellow;
            public static Color Blue { get; } = Color.DodgerBlue;
        }

        public enum ROUNDING { exact, closest }

        /// <summary>
        /// The first control below container (at any depth) whose name starts with prefix and ends
        /// with suffix; current when there is none.
        /// </summary>
        public static Control FindCntr(Control container, string prefix, string suffix, Control current)
        {
            if (container == null) return current;
            foreach (Control c in container.Controls)
            {
                if (c.Name.StartsWith(prefix) && c.Name.EndsWith(suffix)) return c;
                Control found = FindCntr(c, prefix, suffix, null);
                if (found != null) return found;
            }
            return current;
        }

        /// <summary>
        /// On Enter the box gives up its focus, so the display loop takes the typed value
        /// (X_DisplayLoop_toInt skips a focused box).
        /// </summary>
        public static void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || !(sender is TextBox txt)) return;
            e.SuppressKeyPress = true;
            Form frm = txt.FindForm();
            if (frm != null) frm.ActiveControl = null;
            // where the form keeps the box active (Mono), the next control in tab order takes the focus
            if (frm != null && (txt.Focused || frm.ActiveControl == txt)) frm.SelectNextControl(txt, true, true, true, true);
        }

        /// <summary>
        /// A line cut at spaces and line ends into its words.
        /// </summary>
        public static List<string> lineSplit(string line)
        {
            return line.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// The text after key= in the words, "" when missing.
        /// </summary>
        public static string keyToValStr(string key, List<string> words)
        {
            string w = words.FirstOrDefault(s => s.StartsWith(key + "="));
            return w == null ? "" : w.Substring(key.Length + 1);
        }

        /// <summary>
        /// The number after key= in the words; 0 when missing or no number.
        /// </summary>
        public static int keyToValInt(string key, List<string> words)
        {
            return int.TryParse(keyToValStr(key, words), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;
        }

        public static double keyToValDbl(string key, List<string> words)
        {
            return double.TryParse(keyToValStr(key, words), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0;
        }

        /// <summary>
        /// Sends cmd as a line on a serial link and gives the first line received that is word or
        /// starts with word and a space; null when none comes within msTO ms.
        /// </summary>
        public static async Task<string> lineReply(clsCom com, string cmd, string word, int msTO)
        {
            com.qRX.X_Clear();
            com.qTX.Enqueue(cmd);
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < msTO)
            {
                string line = (await com.qRX.X_dqTimed(msTO - (int)sw.ElapsedMilliseconds)).Trim();
                if (line == word || line.StartsWith(word + " ")) return line;
            }
            return null;
        }

        public static void swap<T>(ref T a, ref T b)
        {
            T t = a;
            a = b;
            b = t;
        }

        /// <summary>
        /// d with as many decimals as fit into len characters, e.g. 0.62 and 8 give "0.620000".
        /// </summary>
        public static string dblToFixedLen(double d, int len)
        {
            if (double.IsNaN(d) || double.IsInfinity(d)) return d.ToString(CultureInfo.InvariantCulture);
            for (int dec = len; dec > 0; dec--)
            {
                string s = d.ToString("F" + dec, CultureInfo.InvariantCulture);
                if (s.Length <= len) return s;
            }
            return d.ToString("F0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// false and def when s is no number; the value is limited to min..max.
        /// </summary>
        public static bool strToDbl(out double v, string s, double def = double.NaN, double min = double.MinValue, double max = double.MaxValue)
        {
            bool ok = double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) || double.TryParse(s, out v);
            if (!ok) v = def;
            if (v < min) v = min;
            if (v > max) v = max;
            return ok;
        }

        public static bool strToInt(out int v, string s, int def = 0, int min = int.MinValue, int max = int.MaxValue)
        {
            bool ok = int.TryParse(s, out v);
            if (!ok) v = def;
            if (v < min) v = min;
            if (v > max) v = max;
            return ok;
        }

        /// <summary>
        /// The index of the value equal to v (exact), or nearest to it (closest); -1 when none.
        /// </summary>
        public static int SelectClosestIndex(double[] values, double v, ROUNDING rnd = ROUNDING.exact)
        {
            int best = -1;
            for (int i = 0; i < values.Length; i++)
            {
                if (double.IsNaN(values[i])) continue;
                if (rnd == ROUNDING.exact && values[i] != v) continue;
                if (best < 0 || Math.Abs(values[i] - v) < Math.Abs(values[best] - v)) best = i;
            }
            return best;
        }

        /// <summary>
        /// points distances from start to start+range, evenly spaced, in uom.
        /// </summary>
        public static List<clsUOM.DistUOM> calArrayUOM(clsUOM.E_UOM uom, double start, double range, int points)
        {
            List<clsUOM.DistUOM> lst = new List<clsUOM.DistUOM>();
            for (int i = 0; i < points; i++)
                lst.Add(new clsUOM.DistUOM(points > 1 ? start + range * i / (points - 1) : start, uom));
            return lst;
        }
    }
}
