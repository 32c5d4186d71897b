namespace SelleLin
{
    /// <summary>
    /// A config value of the sensor: Val as read from the sensor, ValW as it is to be written.
    /// clsDMS.Sync writes ValW when it differs from Val and reads the config back.
    /// </summary>
    public class clsConfigVal<T>
    {
        public T Val { get; set; }
        public T ValW { get; set; }
    }

    /// <summary>
    /// An int config value with the limits a text box input is held to.
    /// </summary>
    public class clsConfigValint : clsConfigVal<int>
    {
        public int Min { get; set; } = int.MinValue;
        public int Max { get; set; } = int.MaxValue;
        public clsConfigValint() { }
        public clsConfigValint(int min, int max)
        {
            Min = min;
            Max = max;
        }
    }

    /// <summary>
    /// The sensor's config (the getConfig line).
    /// </summary>
    public class clsConfig
    {
        public clsConfigVal<clsUOM.E_UOM> uom { get; set; } = new clsConfigVal<clsUOM.E_UOM>();
        public clsConfigValint gain { get; set; } = new clsConfigValint(1, 255);
        public clsConfigValint avg { get; set; } = new clsConfigValint(1, 64);
        public clsConfigValint calTable { get; set; } = new clsConfigValint(1, 24);
        public clsConfigValint setTemp { get; set; } = new clsConfigValint(0, 80);

        /// <summary>
        /// One averaging choice of the avg combo.
        /// </summary>
        public class clsCmbAvg
        {
            public int avg { get; set; }
            public clsCmbAvg(int avg) { this.avg = avg; }
            public override string ToString() { return avg.ToString(); }
        }

        public static int[] AvgList { get; } = { 1, 2, 4, 8, 16, 32, 64 };

        /// <summary>
        /// Fills the combo with the averaging choices and selects the sensor's.
        /// </summary>
        public void cmbAvgLoad(ComboBox cmb)
        {
            if (cmb == null) return;
            cmb.Items.Clear();
            foreach (int a in AvgList)
            {
                cmb.Items.Add(new clsCmbAvg(a));
                if (a == avg.Val) cmb.SelectedIndex = cmb.Items.Count - 1;
            }
        }
    }
}
