namespace SelleLin
{
    /// <summary>
    /// One reading of a sensor (the T line). Distances are in the sensor's unit; tareN and tareF
    /// are distnC and distfC less the tare taken by clsDMS.tareReset.
    /// </summary>
    public class clsT
    {
        public double temp { get; set; }
        public double signal { get; set; }
        public int snr { get; set; }
        public double snr100 { get; set; }
        public clsUOM.DistUOM distn { get; set; } = new clsUOM.DistUOM();
        public clsUOM.DistUOM distnC { get; set; } = new clsUOM.DistUOM();
        public clsUOM.DistUOM distf { get; set; } = new clsUOM.DistUOM();
        public clsUOM.DistUOM distfC { get; set; } = new clsUOM.DistUOM();
        public clsUOM.DistUOM tareN { get; set; } = new clsUOM.DistUOM();
        public clsUOM.DistUOM tareF { get; set; } = new clsUOM.DistUOM();
        public double snrp { get; set; }
        public int num { get; set; }
        public int den { get; set; }
        public int batChg { get; set; }
        public int rssi { get; set; }
        public double angleX { get; set; }
        public double angleY { get; set; }
        public double gX { get; set; }
        public double gY { get; set; }
        public double gZ { get; set; }
        /// <summary>
        /// The stage position a calibration reading was taken at.
        /// </summary>
        public clsUOM.DistUOM calDist { get; set; } = new clsUOM.DistUOM();
    }
}
