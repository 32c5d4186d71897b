using Microsoft.Win32;
using System.Collections.Concurrent;
using System.Text.Json;

namespace SelleLin
{
    /// <summary>
    /// The program's settings, kept as JSON in wDMS.json beside the program.
    /// </summary>
    public static class INI
    {
        public class clsWDMS
        {
            public int row1Serial { get; set; }
            public int row2Serial { get; set; }
            public int row3Serial { get; set; }
            public int row4Serial { get; set; }
            public string saveDataFile { get; set; } = "";
        }
        public class clsF
        {
            public string stageCom { get; set; } = "";
        }
        public class clsVals
        {
            public clsWDMS wDMS { get; set; } = new clsWDMS();
            public clsF F { get; set; } = new clsF();
            public string DMScom { get; set; } = "";
        }

        public static string FilePath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wDMS.json");
        public static clsVals Vals { get; set; } = new clsVals();

        /// <summary>
        /// Reads the settings file; without one, the defaults.
        /// </summary>
        public static void getINI()
        {
            Vals = File.Exists(FilePath) ? JsonSerializer.Deserialize<clsVals>(File.ReadAllText(FilePath)) ?? new clsVals() : new clsVals();
        }

        public static void setINI()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Vals, new JsonSerializerOptions { WriteIndented = true }));
        }
    }

    /// <summary>
    /// The data lines waiting to be saved (Q), and the lines written so far (SaveCnt).
    /// </summary>
    public static class Qfile
    {
        public static ConcurrentQueue<string> Q { get; } = new ConcurrentQueue<string>();
        public static int SaveCnt { get; set; }
    }

    /// <summary>
    /// Starts a program at log-on: its path under the user's Run key.
    /// </summary>
    public static class StartupManager
    {
        public const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";

        public static void AddToStartup(string name, string path)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
                key.SetValue(name, path);
        }
    }
}
