using System.Data;

namespace SelleLin
{
    /// <summary>
    /// One calibration table of a sensor slot: points of distance, signal and SNR.
    /// </summary>
    public class clsCalTable
    {
        public int Slot { get; set; }
        public int Gain { get; set; }
        public int RCgain { get; set; } = 1;
        public int Channel { get; set; } = 1;
        public string Descr { get; set; } = "";
        public List<(clsUOM.DistUOM Dist, double Signal, int SNR)> Pnts { get; set; }
        public DataTable Dt { get; set; } = new DataTable();

        /// <summary>
        /// The points as a table (Distance in uom, Signal, SNR), kept in Dt.
        /// </summary>
        public DataTable toDT(clsUOM.E_UOM uom)
        {
            Dt = new DataTable();
            Dt.Columns.Add("Distance", typeof(double));
            Dt.Columns.Add("Signal", typeof(double));
            Dt.Columns.Add("SNR", typeof(double));
            if (Pnts != null)
            {
                foreach (var p in Pnts)
                    Dt.Rows.Add(p.Dist.ToDbl(uom), p.Signal, (double)p.SNR);
            }
            return Dt;
        }

        /// <summary>
        /// true for a table of two or more points in a slot from 1 to slotMax; else false, shown
        /// when showMsg.
        /// </summary>
        public bool ValidData(bool showMsg, int slotMax)
        {
            string err = "";
            if (Pnts == null || Pnts.Count < 2) err = "cal table has less than 2 points";
            else if (Slot < 1 || Slot > slotMax) err = "cal slot out of range: " + Slot;
            if (err != "" && showMsg) MessageBox.Show(err);
            return err == "";
        }

        /// <summary>
        /// A table from calibration readings: each reading's calDist, signal and snr is a point.
        /// </summary>
        public static clsCalTable TlistToCal(List<clsT> readings, int slot, string descr, int gain)
        {
            clsCalTable cal = new clsCalTable { Slot = slot, Descr = descr, Gain = gain };
            cal.Pnts = readings.Select(t => (t.calDist, t.signal, t.snr)).ToList();
            return cal;
        }

        public override string ToString()
        {
            return Slot + ": " + Descr;
        }
    }
}
