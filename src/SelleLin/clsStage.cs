using System.Globalization;

namespace SelleLin
{
    /// <summary>
    /// The motor stage of the calibration, on a serial port: home, move to a distance (mm) and
    /// read the position back (the stage lines of README.md, "Sensor and stage lines").
    /// </summary>
    public class clsStage
    {
        public enum E_stageType { Dist }

        public clsCom Com { get; set; } = new clsCom();
        public E_stageType StageType { get; set; }
        /// <summary>
        /// ms a move or homing may take
        /// </summary>
        public int MoveTimeOut { get; set; } = 10000;

        /// <summary>
        /// Opens the port chosen in cmb; true once the stage answers, else the port is closed.
        /// </summary>
        public async Task<bool> Init(ComboBox cmb, E_stageType type)
        {
            StageType = type;
            Com = new clsCom(cmb);
            if (!Com.Open()) return false;
            if (await Cmd("pos", 1000) != null) return true;
            Com.Close();
            return false;
        }

        /// <summary>
        /// Drives to 0; with wait, until the stage reports it is there.
        /// </summary>
        public async Task<bool> Home(bool wait)
        {
            if (!wait) return Com.Write("home\n") == 0;
            return await Cmd("home", MoveTimeOut) != null;
        }

        public async Task<bool> GotoDist(clsUOM.DistUOM dist)
        {
            return await Cmd("move " + dist.ToDbl(clsUOM.E_UOM.mm).ToString(CultureInfo.InvariantCulture), MoveTimeOut) != null;
        }

        /// <summary>
        /// The stage position in mm; NaN when it gives none.
        /// </summary>
        public async Task<clsUOM.DistUOM> ReadDist()
        {
            List<string> w = Util.lineSplit(await Cmd("pos", 1000) ?? "");
            if (w.Count < 2 || !double.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double mm)) mm = double.NaN;
            return new clsUOM.DistUOM(mm, clsUOM.E_UOM.mm);
        }

        /// <summary>
        /// Sends cmd and gives the reply that starts with its word; null when the port is not
        /// open or none comes in timeOut ms.
        /// </summary>
        private async Task<string> Cmd(string cmd, int timeOut)
        {
            if (Com.openState != clsCom.E_OpenState.Open) return null;
            return await Util.lineReply(Com, cmd, cmd.Split(' ')[0], timeOut);
        }
    }
}
