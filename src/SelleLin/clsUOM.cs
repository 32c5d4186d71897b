using System.Globalization;

namespace SelleLin
{
    /// <summary>
    /// Units of measure a sensor may report distances in, and a distance that keeps its unit.
    /// </summary>
    public static class clsUOM
    {
        public enum E_UOM { mm, um, inch }

        /// <summary>
        /// millimetres in one unit
        /// </summary>
        public static double ToMM(E_UOM uom)
        {
            switch (uom)
            {
                case E_UOM.um: return 0.001;
                case E_UOM.inch: return 25.4;
                default: return 1.0;
            }
        }

        /// <summary>
        /// A distance: Scalar in UOM.
        /// </summary>
        public class DistUOM
        {
            public double Scalar { get; }
            public E_UOM UOM { get; }

            public DistUOM() : this(0, E_UOM.mm) { }
            public DistUOM(double scalar, E_UOM uom)
            {
                Scalar = scalar;
                UOM = uom;
            }

            public double ToDbl(E_UOM uom)
            {
                return Scalar * ToMM(UOM) / ToMM(uom);
            }

            public string ToStr(E_UOM uom, int len = 8)
            {
                return Util.dblToFixedLen(ToDbl(uom), len);
            }

            /// <summary>
            /// a - b, in a's unit
            /// </summary>
            public static DistUOM operator -(DistUOM a, DistUOM b)
            {
                return new DistUOM(a.Scalar - b.ToDbl(a.UOM), a.UOM);
            }

            /// <summary>
            /// a plain number is a distance in mm
            /// </summary>
            public static implicit operator DistUOM(double mm)
            {
                return new DistUOM(mm, E_UOM.mm);
            }

            public override string ToString()
            {
                return Scalar.ToString(CultureInfo.InvariantCulture) + " " + UOM;
            }
        }

        /// <summary>
        /// Fills the combo with the E_UOM values.
        /// </summary>
        public static void UOMenumLoadCombo(ComboBox cmb)
        {
            cmb.Items.Clear();
            foreach (E_UOM uom in Enum.GetValues(typeof(E_UOM)))
                cmb.Items.Add(uom);
        }
    }
}
