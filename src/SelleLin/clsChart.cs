/*
 * Wraps a WinForms Chart so it can be zoomed, scrolled and read by mouse, and so it can plot
 * calibration data. The constructor sets up the first chart area, hooks the wheel and move
 * handlers, places a position label beside the chart and, for calScan, builds a context menu.
 * chart_MouseMove records the cursor's data position in MouseX/MouseY. The wheel zoom uses that
 * position as its focus, and the menu handlers copy MouseX into caller-assigned TextBoxes. The
 * DisplayCal overloads narrow a combo box or slot down to one cal table, bind its DataTable, and
 * call AxisRange to set limits; the static templates give series a common style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;


namespace SelleLin {
    #region ==========Chart==========
    /// <summary>
    /// One instance owns the handlers and label for a single Chart; it works only on ChartAreas[0],
    /// so every method assumes that area exists.
    /// </summary>
    public class clsChart {
        /// <summary>
        /// The chart must already have at least one ChartArea and one Legend, since both are
        /// indexed at [0]; if the chart has no Parent yet, the position label is created but never
        /// added to any form.
        /// </summary>
        public clsChart(Chart cht, E_ContextMenu Econtext = E_ContextMenu.none) {
            Cht = cht;

            // Basics Init
            Cht.Series.Clear();

            // The X axis is pinned at 0 while its maximum is left alone, so data at negative X is
            // cut off until AxisRange changes the minimum.
            Cht.ChartAreas[0].AxisX.Minimum = 0;
            Cht.MouseWheel += new System.Windows.Forms.MouseEventHandler(chart_MouseWheel);
            Cht.MouseMove += new System.Windows.Forms.MouseEventHandler(chart_MouseMove);

            Cht.ChartAreas[0].CursorX.AutoScroll = true;
            Cht.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
            Cht.ChartAreas[0].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            Cht.ChartAreas[0].AxisX.ScaleView.MinSize = 0;
            Cht.ChartAreas[0].AxisX.IsMarginVisible = false;
            
            Cht.ChartAreas[0].CursorY.AutoScroll = true;
            Cht.ChartAreas[0].AxisY.ScaleView.Zoomable = true;
            Cht.ChartAreas[0].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
            Cht.ChartAreas[0].AxisY.ScaleView.MinSize = 0;
            Cht.ChartAreas[0].AxisY.IsMarginVisible = false;

            // No menu is shown unless Econtext asks for one below.
            Cht.ContextMenuStrip = null;
            Cht.Legends[0].Enabled = false;

            if (lblPos == null) lblPos = new Label();
            Cht.Parent?.Controls.Add(lblPos);
            lblPos.Text = "X:88,888.888 Y:88,888.888";
            lblPos.AutoSize = true;
            lblPos.Enabled = true;
            // The label's right edge lines up with the chart's right edge at the chart's top, in
            // the parent's coordinates; the Right|Top anchor keeps it there when the form resizes.
            lblPos.Location = new Point((Cht.Location.X + Cht.Size.Width) - lblPos.Width, Cht.Location.Y);
            lblPos.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            lblPos.BringToFront();
          
            // Only calScan builds a menu; each entry copies the last mouse X into one of the
            // TextBox properties below, and "zoom 100%" calls ZoomFull.
            if (Econtext != E_ContextMenu.none) {
                if (Econtext == E_ContextMenu.calScan) {
                    ContextMenuStrip cmsContext = new ContextMenuStrip();

                    cmsContext.Items.Add("Near Start", null, NearLinStart_Click);
                    cmsContext.Items.Add("Near End", null, NearLinEnd_Click);
                    cmsContext.Items.Add("Far Start", null, FarLinStart_Click);
                    cmsContext.Items.Add("Far End", null, FarLinEnd_Click);
                    cmsContext.Items.Add(new ToolStripSeparator());

                    ToolStripMenuItem cmiReg = new ToolStripMenuItem("Reg Range");
                    cmiReg.DropDownItems.Add("Near Reg Range Start", null, NearRegStart_Click);
                    cmiReg.DropDownItems.Add("Near Reg Range End", null, NearRegEnd_Click);
                    cmiReg.DropDownItems.Add("Far Reg Range Start", null, FarRegStart_Click);
                    cmiReg.DropDownItems.Add("Far Reg Range End", null, FarRegEnd_Click);
                    cmsContext.Items.Add(cmiReg);

                    ToolStripMenuItem cmiPoly = new ToolStripMenuItem("Poly Range");
                    cmiPoly.DropDownItems.Add("Near Poly Range Start", null, NearPolyStart_Click);
                    cmiPoly.DropDownItems.Add("Near Poly Range End", null, NearPolyEnd_Click);
                    cmiPoly.DropDownItems.Add("Far Poly Range Start", null, FarPolyStart_Click);
                    cmiPoly.DropDownItems.Add("Far Poly Range End", null, FarPolyEnd_Click);
                    cmsContext.Items.Add(cmiPoly);

                    cmsContext.Items.Add(new ToolStripSeparator());
                    cmsContext.Items.Add("zoom 100%", null, Zoom100_Click);

                    Cht.ContextMenuStrip = cmsContext;
                }
            }
            
            // the smallest step is defined by this property:
            Cht.ChartAreas[0].CursorX.Interval = .001;
            // ChartSpanZoom rounds its window edges to 3 decimals, which matches this cursor step.
            Cht.ChartAreas[0].CursorY.Interval = .001;
        }
        #endregion
        
        #region ==========Properties Local==========
        public Chart Cht { get; set; }
        /// <summary>
        /// MouseX and MouseY are set in data units by chart_MouseMove. The wheel zoom reads them as
        /// its focus, and the menu handlers copy MouseX, so they hold the position of the last
        /// move.
        /// </summary>
        private double MouseX { get; set; }
        private double MouseY { get; set; }
        private Label lblMousePosition { get; set; }

        /// <summary>
        /// This label is created in the constructor and rewritten on every mouse move with the
        /// cursor coordinates.
        /// </summary>
        private Label lblPos;

        // Chart Local Data base
        public TextBox NearLinStart { get; set; }
        /// <summary>
        /// These boxes are assigned by the caller; any left null makes its menu item do nothing.
        /// </summary>
        public TextBox NearLinEnd { get; set; }
        public TextBox FarLinStart { get; set; }
        public TextBox FarLinEnd { get; set; }
        public TextBox NearRegStart { get; set; }
        public TextBox NearRegEnd { get; set; }
        public TextBox FarRegStart { get; set; }
        public TextBox FarRegEnd { get; set; }
        public TextBox NearPolyStart { get; set; }
        public TextBox NearPolyEnd { get; set; }
        public TextBox FarPolyStart { get; set; }
        public TextBox FarPolyEnd { get; set; }
        #endregion

        #region ==========Mouse Wheel & Chart Controls==========
        /// <summary>
        /// Delta/120 counts wheel notches with integer division, so Delta 240 gives 2 (20% zoom
        /// in), -120 gives -1, and a partial delta of 60 gives 0, which leaves the window
        /// unchanged. Shift alone keeps X fixed and Ctrl alone keeps Y fixed; since the comparison
        /// is exact, Shift+Ctrl locks neither.
        /// </summary>
        private void chart_MouseWheel(object sender, MouseEventArgs e) {
            if (e == null) return;

            int Zdelta = e.Delta / 120;
            bool lockX = (Control.ModifierKeys == Keys.Shift);
            bool lockY = (Control.ModifierKeys == Keys.Control);

            ChartSpanZoom(Zdelta, MouseX, MouseY, lockX, lockY);
        }
        /// <summary>
        /// Shrinks or widens the visible window by 10% per step while keeping the focus point at
        /// the same fraction of the window. Example: X window 0..100, focus 25, Zdelta 1. Then cX =
        /// 0.25 and zoom = 0.1, so the new min is 0 + 2.5 = 2.5 and the new max is 100 - 7.5 =
        /// 92.5. The span becomes 90, and (25 - 2.5) / 90 is still 0.25. A negative Zdelta moves
        /// the edges outward the same way.
        /// </summary>
        private void ChartSpanZoom(int Zdelta, double focusX, double focusY, bool lockX, bool lockY) {
            // Current window
            double XsMin, XsMax;
            // When zoomed, the window is read as Position plus Size; otherwise the full axis
            // Minimum..Maximum is used.
            if (Cht.ChartAreas[0].AxisX.ScaleView.IsZoomed) {
                XsMin = Cht.ChartAreas[0].AxisX.ScaleView.Position;
                XsMax = Cht.ChartAreas[0].AxisX.ScaleView.Size + XsMin;
            } else {
                XsMin = Cht.ChartAreas[0].AxisX.Minimum;
                XsMax = Cht.ChartAreas[0].AxisX.Maximum;
            }
            double YsMin, YsMax;
            if (Cht.ChartAreas[0].AxisY.ScaleView.IsZoomed) {
                YsMin = Cht.ChartAreas[0].AxisY.ScaleView.Position;
                YsMax = Cht.ChartAreas[0].AxisY.ScaleView.Size + YsMin;
            } else {
                YsMin = Cht.ChartAreas[0].AxisY.Minimum;
                YsMax = Cht.ChartAreas[0].AxisY.Maximum;
            }

            double xSpan = XsMax - XsMin;
            double ySpan = YsMax - YsMin;

            // Mouse center
            double cX = (focusX - XsMin) / xSpan;
            double cY = (focusY - YsMin) / ySpan;
            // A focus outside the current window, for example a mouse last seen over another area,
            // falls back to zooming about the centre.
            if ((cX > 1) || (cX < 0)) cX = .5;
            if ((cY > 1) || (cY < 0)) cY = .5;

            // limit zooming steps: at most 9 in (a window 10 % as wide), 100 out
            if (Zdelta > 9) Zdelta = 9;
            // With 9 steps the window shrinks to 10% of its width; 10 steps would collapse it to
            // zero. Going out, -100 steps would make it 11 times wider, which the clamp below then
            // cuts back to the axis limits.
            if (Zdelta < -100) Zdelta = -100;

            // Zoom units 10.0% * radio
            double zoom = 0.1 * Zdelta;

            // Locked Unit Zooming
            if (lockX) xSpan = 0;
            // A locked axis gets zero span, so both of its edge offsets below are zero and that
            // axis keeps its current window.
            if (lockY) ySpan = 0;

            // Zoom Min Max Result
            XsMin = XsMin + System.Math.Round((xSpan * zoom * cX), 3);
            XsMax = XsMax - System.Math.Round((xSpan * zoom * (1 - cX)), 3);
            YsMin = YsMin + System.Math.Round((ySpan * zoom * cY), 3);
            YsMax = YsMax - System.Math.Round((ySpan * zoom * (1 - cY)), 3);

            ChartArea ca = Cht.ChartAreas[0];

            // The clamp stops zooming out past the axis limits; any comparison with a NaN limit is
            // false, so an auto (NaN) limit is not clamped.
            if (XsMin < ca.AxisX.Minimum) XsMin = ca.AxisX.Minimum;
            if (XsMax > ca.AxisX.Maximum) XsMax = ca.AxisX.Maximum;
            if (YsMin < ca.AxisY.Minimum) YsMin = ca.AxisY.Minimum;
            if (YsMax > ca.AxisY.Maximum) YsMax = ca.AxisY.Maximum;

                Cht.ChartAreas[0].AxisX.ScaleView.Zoom(XsMin, XsMax);
                Cht.ChartAreas[0].AxisY.ScaleView.Zoom(YsMin, YsMax);

                // Scroller
                Cht.ChartAreas[0].AxisX.ScaleView.SmallScrollSize = (XsMax - XsMin) / 100;
                Cht.ChartAreas[0].AxisY.ScaleView.SmallScrollSize = (YsMax - YsMin) / 100;
        }
        /// <summary>
        /// Removes series one at a time, drops any data binding, then calls AxisRange with all
        /// defaults, which changes no limits and only redraws.
        /// </summary>
        public void ClearChart() {
            while (Cht?.Series.Count > 0) {
                if (Cht?.Series != null) Cht?.Series.RemoveAt(0);
            }
            if (Cht != null) Cht.DataSource = null;
            AxisRange();
        }
        /// <summary>
        /// A NegativeInfinity pair (the default) leaves that axis untouched. A pair of finite
        /// values is ordered, so (5,2) becomes (2,5), and an equal pair is widened, so (3,3)
        /// becomes (3,4). If either value is NaN, both are assigned as given; NaN is the Chart
        /// control's auto-scale value, so (0, NaN) means start at 0 with the top chosen from the
        /// data.
        /// </summary>
        public void AxisRange(
            double Xmin = double.NegativeInfinity,
            double Xmax = double.NegativeInfinity,
            double Ymin = double.NegativeInfinity,
            double Ymax = double.NegativeInfinity,
            double Y2min = double.NegativeInfinity,
            double Y2max = double.NegativeInfinity
            ) {
            // X
            if (!double.IsInfinity(Xmin) && !double.IsInfinity(Xmax)) {
                if (!double.IsNaN(Xmin) && !double.IsNaN(Xmax)) {
                    if (Xmin > Xmax) Util.swap(ref Xmin, ref Xmax);
                    if (Xmin == Xmax) Xmax = Xmin + 1;
                }
                // X limits are applied only once the chart has a series; Y and Y2 are applied
                // regardless.
                if (Cht.Series.Count > 0) {
                    Cht.ChartAreas[0].AxisX.Minimum = Xmin;
                    Cht.ChartAreas[0].AxisX.Maximum = Xmax;
                }
            }
            //Y
            if (!double.IsInfinity(Ymin) && !double.IsInfinity(Ymax)) {
                if (!double.IsNaN(Ymin) && !double.IsNaN(Ymax)) {
                    if (Ymin > Ymax) Util.swap(ref Ymin, ref Ymax);
                    if (Ymin == Ymax) Ymax = Ymin + 1;
                }
                Cht.ChartAreas[0].AxisY.Minimum = Ymin;
                Cht.ChartAreas[0].AxisY.Maximum = Ymax; 
            }
            // Y2
            if(!double.IsInfinity(Y2min) && !double.IsInfinity(Y2max)) {
                if(!double.IsNaN(Y2min) && !double.IsNaN(Y2max)) {
                    if(Y2min > Y2max) Util.swap(ref Y2min, ref Y2max);
                    if(Y2min == Y2max) Y2max = Y2min + 1;
                }
                Cht.ChartAreas[0].AxisY2.Minimum = Y2min;
                Cht.ChartAreas[0].AxisY2.Maximum = Y2max;
            }
            Cht.Invalidate();
        }

        /// <summary>
        /// With nothing selected, slot 0 is used, which the next overload maps to the configured
        /// table; otherwise the selected item must be a clsCalTable and its Slot is shown.
        /// </summary>
        public void DisplayCal(clsDMS dms, ComboBox cmb) {
            if (cmb.SelectedIndex < 0) {
                DisplayCal(dms, 0);
                return;
            }

            int iSlot = dms.C.calTable.Val;

            if (cmb.SelectedItem != null) {
                iSlot = ((clsCalTable)cmb.SelectedItem).Slot;
            }

            DisplayCal(dms, iSlot);
        }
        /// <summary>
        /// Slot 0 means the table named by dms.C.calTable.Val; a slot missing from CalTables
        /// becomes a null table, which clears the chart. Units here are always mm.
        /// </summary>
        public void DisplayCal(clsDMS dms, int slot = 0) { // populate slot from dms
            if (dms == null) {
                ClearChart();
                return;
            }
            if (slot == 0) {
                slot = dms.C.calTable.Val;
            }
            if (!dms.CalTables.TryGetValue(slot, out clsCalTable calTbl)) calTbl = null;
            DisplayCal(calTbl, clsUOM.E_UOM.mm);
        }
        /// <summary>
        /// The table is converted to calTbl.Dt in the requested unit and bound as the DataSource.
        /// Signal is plotted against the left Y axis and SNR against Y2, both with X taken from the
        /// "Distance" column set in TemplateCal. A null table or null Pnts leaves the chart with no
        /// source and no series.
        /// </summary>
        public void DisplayCal(clsCalTable calTbl, clsUOM.E_UOM uom, Control txtGain = null, Control txtRCgain = null, Control txtSlot = null, Control txtDescr = null, Control txtCh = null) {
            if (calTbl == null || calTbl.Pnts == null) {
                clsCalTable cal = new clsCalTable();
                cal.toDT(uom);
                Cht.DataSource = null;
                Cht.Series.Clear();
                return;
            }

            calTbl.toDT(uom);
            Cht.Series.Clear();
            Cht.DataSource = calTbl.Dt;
            // TemplateCal already binds Distance and Signal; the YValueMembers lines set each
            // series' own column.
            Series cSignal = TemplateCal("Signal", Util.Colors.Red, ChartDashStyle.Solid);
            cSignal.YValueMembers = "Signal";

            Series cSNR = TemplateCal("SNR", Util.Colors.Green, ChartDashStyle.Solid);
            cSNR.YValueMembers = "SNR";

            Cht.Series.Add(cSignal); // index 0
            Cht.Series.Add(cSNR); // index1

            Cht.ChartAreas[0].AxisY.Title = "Signal";
            Cht.ChartAreas[0].AxisY.TitleForeColor = Util.Colors.Red;

            Cht.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
            Cht.ChartAreas[0].AxisY2.Title = "SNR";
            Cht.ChartAreas[0].AxisY2.TitleForeColor = Util.Colors.Green;
            // This puts SNR on Y2 so its scale is independent of Signal.
            cSNR.YAxisType = AxisType.Secondary;

            // Chart range init
            AxisRange(0, double.NaN, 0, double.NaN, 0, double.NaN);

            // DataBind
            Cht.DataBind();

            // Each optional control is filled only when supplied.
            if (txtGain != null) txtGain.Text = calTbl.Gain.ToString();
            if (txtRCgain != null) txtRCgain.Text = calTbl.RCgain.ToString();
            if (txtSlot != null) txtSlot.Text = calTbl.Slot.ToString();
            if (txtDescr != null) txtDescr.Text = calTbl.Descr;
            if (txtCh != null) txtCh.Text = calTbl.Channel.ToString();
        }
        /// <summary>
        /// For each confirm entry, its measured signal is converted to a distance with the new
        /// calibration (dms.CalNew). The point is plotted at X = reference calDist and Y =
        /// reference minus computed distance, both in the configured unit, so a perfect calibration
        /// gives a flat line at 0.
        /// </summary>
        public void DisplayConfirm(clsDMS dms) {
            // init
            Cht.DataSource = null;
            Cht.Series.Clear();
            // calc distance
            List<clsUOM.DistUOM> diff = new List<clsUOM.DistUOM>();
            Series cSignal = TemplateCal("Signal", Util.Colors.Red, ChartDashStyle.Solid);
            for (int dist = 0; dist < dms.CalConfirmL.Count; dist++) {
                clsT trxTrg = new clsT {
                    signal = dms.CalConfirmL[dist].signal
                };

                // sigToDist fills trxTrg.distnC through the ref argument.
                dms.sigToDist(ref trxTrg, dms.CalNew);

                clsUOM.DistUOM distTarget = dms.CalConfirmL[dist].calDist - trxTrg.distnC;
                diff.Add(distTarget);
                
                cSignal.Points.AddXY(dms.CalConfirmL[dist].calDist.ToDbl(dms.C.uom.Val), distTarget.ToDbl(dms.C.uom.Val));


                // Clearing before each add leaves exactly one copy of cSignal in the chart; an
                // empty confirm list leaves no series at all.
                Cht.Series.Clear();
                Cht.Series.Add(cSignal);
            }
        }
        /// <summary>
        /// Series that are null, have no points, or have an empty name are skipped. IsXValueIndexed
        /// is turned off first, even on skipped series, so points are placed by their X values
        /// rather than by index.
        /// </summary>
        public void AddSeries(Series ser) {
            if (ser == null) return;

            ser.IsXValueIndexed = false;
            if (ser.Points.Count() < 1) return;
            if (ser.Name == "") return;

            Cht.Series.Add(ser);
        }
        public void AddSeries(Series[] serA) {
            if (serA == null) return;

            foreach (Series ser in serA) {
                AddSeries(ser);
            }
        }
        /// <summary>
        /// Removes the last series whose name matches; returns false when none matches.
        /// </summary>
        public bool DelSeries(string SerName) {
            Series delSer = null;
            foreach (Series ser in Cht.Series) {
                if (ser.Name == SerName) delSer = ser;
            }
            if (delSer == null) return false;

            Cht.Series.Remove(delSer);
            return true;
        }
        /// <summary>
        /// The loop repeats ZoomReset until IsZoomed is false, so every stored zoom level is
        /// undone.
        /// </summary>
        public void ZoomFull() {
            while (Cht.ChartAreas[0].AxisX.ScaleView.IsZoomed) {
                Cht.ChartAreas[0].AxisX.ScaleView.ZoomReset();
            }
            while (Cht.ChartAreas[0].AxisY.ScaleView.IsZoomed) {
                Cht.ChartAreas[0].AxisY.ScaleView.ZoomReset();
            }
        }
        /// <summary>
        /// Unlike the wheel zoom, this applies the given bounds with no clamping to the axis
        /// limits.
        /// </summary>
        public void Zoom(double Xmin, double Xmax, double Ymin, double Ymax) {
            Cht.ChartAreas[0].AxisX.ScaleView.Zoom(Xmin, Xmax);
            Cht.ChartAreas[0].AxisY.ScaleView.Zoom(Ymin, Ymax);
        }
        /// <summary>
        /// Highlights a point by enlarging its marker to 10, or restores it to 4, the size the
        /// templates use. It returns false for an unknown series name or an index outside
        /// 0..Count-1.
        /// </summary>
        public bool CirclePnt(string SerName, int Index, bool CircleOn) {
            Series cSer = null;
            foreach (Series ser in Cht.Series) {
                if (ser.Name == SerName) cSer = ser;
            }
            if (cSer == null) return false;

            if (Index < 0 || Index > Cht.Series[SerName].Points.Count() - 1) return false;

            if (CircleOn) {
                Cht.Series[SerName].Points[Index].MarkerSize = 10;
            } else {
                Cht.Series[SerName].Points[Index].MarkerSize = 4; 
            }
            return true;
        }

        /// <summary>
        /// Starting at the opposite extremes lets any real point replace them; with no series, the
        /// result keeps Xmin &gt; Xmax.
        /// </summary>
        public class MinMaxPtsRtn {
            public double Xmin = double.MaxValue;
            public double Xmax = double.MinValue;
            public double Ymin = double.MaxValue;
            public double Ymax = double.MinValue;
            public MinMaxPtsRtn() {}
        }
        /// <summary>
        /// Only the first Y value of each point is used. Every series needs at least one point,
        /// since Max and Min throw on an empty sequence.
        /// </summary>
        public MinMaxPtsRtn MinMaxPts() {
            MinMaxPtsRtn ret = new MinMaxPtsRtn();

            foreach (Series ser in Cht.Series) {
                double tmpX = (from DataPoint x in ser.Points select x.XValue).Max();
                double tmpY = (from DataPoint y in ser.Points select y.YValues[0]).Max();
                if (tmpX > ret.Xmax) ret.Xmax = tmpX;
                if (tmpY > ret.Ymax) ret.Ymax = tmpY;
                tmpX = (from DataPoint x in ser.Points select x.XValue).Min();
                tmpY = (from DataPoint y in ser.Points select y.YValues[0]).Min();
                if (tmpX < ret.Xmin) ret.Xmin = tmpX;
                if (tmpY < ret.Ymin) ret.Ymin = tmpY;
            }
            return ret;
        }

        #endregion

        #region ==========Mouse Move==========
        /// <summary>
        /// The cursor lines are made transparent on every move, so the cursor serves only to
        /// convert pixels to data values, rounded to the 0.001 interval. If conversion throws, the
        /// exception is swallowed and the previous position is kept.
        /// </summary>
        private void chart_MouseMove(object sender, MouseEventArgs e) {
            Cht.ChartAreas[0].CursorX.LineColor = Color.Transparent;
            Cht.ChartAreas[0].CursorY.LineColor = Color.Transparent;
            if (sender == null || e == null) return;

            try {
                Cht.ChartAreas[0].CursorX.SetCursorPixelPosition(new System.Drawing.Point(e.X, e.Y), true);
                Cht.ChartAreas[0].CursorY.SetCursorPixelPosition(new System.Drawing.Point(e.X, e.Y), true);
            }
            catch (Exception) {}

            MouseX = Cht.ChartAreas[0].CursorX.Position;
            MouseY = Cht.ChartAreas[0].CursorY.Position;

            // Formats with thousands separators and three decimals, for example 1234.5 gives
            // "1,234.500".
            string sX = MouseX.ToString("###,##0.000");
            string sY = MouseY.ToString("###,##0.000");
            
            lblPos.Text = "X:" + sX + "  Y:" + sY;
            // needed to draw cross lines; Mono delivers moves to a disabled chart (under a message
            // box) and its Focus then throws where Windows' gives false
            if (Cht.CanFocus) Cht.Focus();
        }
        #endregion

        #region ==========Chart ContextMenu==========
        /// <summary>
        /// Each menu handler writes the X of the last mouse move, usually where the right-click
        /// happened, with two decimals: 12.3456 gives "12.35".
        /// </summary>
        private void NearLinStart_Click(object sender, EventArgs e) {
            if (NearLinStart != null) NearLinStart.Text = MouseX.ToString("#,##0.00");
        }
        private void NearLinEnd_Click(object sender, EventArgs e) {
            if (NearLinEnd != null) NearLinEnd.Text = MouseX.ToString("#,##0.00");
        }
        private void FarLinStart_Click(object sender, EventArgs e) {
            if (FarLinStart != null) FarLinStart.Text = MouseX.ToString("#,##0.00");
        }
        private void FarLinEnd_Click(object sender, EventArgs e) {
            if (FarLinEnd != null) FarLinEnd.Text = MouseX.ToString("#,##0.00");
        }

        private void NearRegStart_Click(object sender, EventArgs e) {
            if (NearRegStart != null) NearRegStart.Text = MouseX.ToString("#,##0.00");
        }
        private void NearRegEnd_Click(object sender, EventArgs e) {
            if (NearRegEnd != null) NearRegEnd.Text = MouseX.ToString("#,##0.00");
        }
        private void FarRegStart_Click(object sender, EventArgs e) {
            if (FarRegStart != null) FarRegStart.Text = MouseX.ToString("#,##0.00");
        }
        private void FarRegEnd_Click(object sender, EventArgs e) {
            if (FarRegEnd != null) FarRegEnd.Text = MouseX.ToString("#,##0.00");
        }

        private void NearPolyStart_Click(object sender, EventArgs e) {
            if(NearPolyStart != null) NearPolyStart.Text = MouseX.ToString("#,##0.00");
        }
        private void NearPolyEnd_Click(object sender, EventArgs e) {
            if (NearPolyEnd != null) NearPolyEnd.Text = MouseX.ToString("#,##0.00");
        }
        private void FarPolyStart_Click(object sender, EventArgs e) {
            if (FarPolyStart != null) FarPolyStart.Text = MouseX.ToString("#,##0.00");
        }
        private void FarPolyEnd_Click(object sender, EventArgs e) {
            if (FarPolyEnd != null) FarPolyEnd.Text = MouseX.ToString("#,##0.00");
        }
        private void Zoom100_Click(object sender, EventArgs e) {
            ZoomFull();
        }

        #endregion

        #region ==========Series Templates==========
        /// <summary>
        /// All templates target "ChartArea1" and "Legend1", so the chart must contain an area and a
        /// legend with those names for the series to be drawn.
        /// </summary>
        public static Series TemplateCalScan(string name, Color color, ChartDashStyle style = ChartDashStyle.Solid) {
            Series cSer = new Series(name) {
                BorderColor = color,
                BorderWidth = 2,
                ChartArea = "ChartArea1",
                ChartType = SeriesChartType.Line,
                BorderDashStyle = style,
                Color = color,
                Legend = "Legend1",
                MarkerColor = color,
                MarkerStyle = MarkerStyle.Circle,
                MarkerSize = 4,
                XValueType = ChartValueType.Double,
                YValueType = ChartValueType.Double,
            };
            return cSer;
        }
        /// <summary>
        /// Unlike the others, this template is set up for data binding: X comes from the "Distance"
        /// column and Y from "Signal", matching the table that toDT builds. It is also hidden from
        /// the legend.
        /// </summary>
        public static Series TemplateCal(string name, Color color, ChartDashStyle style = ChartDashStyle.Solid) {
            Series cSer = new Series(name) {
                BorderColor = color,
                BorderWidth = 2,
                ChartArea = "ChartArea1",
                ChartType = SeriesChartType.Line,
                BorderDashStyle = style,
                Color = color,
                Legend = "Legend1",
                MarkerColor = color,
                MarkerStyle = MarkerStyle.Circle,
                MarkerSize = 4,
                XValueType = ChartValueType.Double,
                YValueType = ChartValueType.Double,
                XValueMember = "Distance",
                YValueMembers = "Signal",
                IsVisibleInLegend = false
            };
            return cSer;
        }
        /// <summary>
        /// This template draws a line with no markers, suited to dense traces.
        /// </summary>
        public static Series TemplateScope(string name, Color color) {
            Series cSer = new Series(name) {
                BorderColor = color,
                BorderWidth = 2,
                ChartArea = "ChartArea1",
                ChartType = SeriesChartType.Line,
                BorderDashStyle = ChartDashStyle.Solid,
                Color = color,
                Legend = "Legend1",
                MarkerColor = color,
                MarkerStyle = MarkerStyle.None,
                MarkerSize = 2,
                XValueType = ChartValueType.Double,
                YValueType = ChartValueType.Double,
            };
            return cSer;
        }
        /// <summary>
        /// This template draws markers only, with no connecting lines.
        /// </summary>
        public static Series TemplatePolar(string name, Color color, ChartDashStyle style = ChartDashStyle.Solid) {
            Series cSer = new Series(name) {
                BorderColor = color,
                BorderWidth = 2,
                ChartArea = "ChartArea1",
                ChartType = SeriesChartType.Point,
                BorderDashStyle = style,
                Color = color,
                Legend = "Legend1",
                MarkerColor = color,
                MarkerStyle = MarkerStyle.Circle,
                MarkerSize = 4,
                XValueType = ChartValueType.Double,
                YValueType = ChartValueType.Double,
            };
            return cSer;
        }
        #endregion

        #region ==========DataGridView Template==========
        /// <summary>
        /// The grid must already have Distance, Signal and SNR columns. Distance shows up to 6
        /// significant digits, Signal shows exactly 6 decimals, and SNR is rounded to a whole
        /// number.
        /// </summary>
        public static void dgvTemplateCal(DataGridView dgv) {
            dgv.Columns["Distance"].DefaultCellStyle.Format = "G6";
            dgv.Columns["Signal"].DefaultCellStyle.Format = "F6";
            dgv.Columns["SNR"].DefaultCellStyle.Format = "##0";
        }
        #endregion

        /// <summary>
        /// Chooses which context menu the constructor builds; none leaves the chart without one.
        /// </summary>
        public enum E_ContextMenu {
            none = 0,
            calScan = 1
        }
    }
}
