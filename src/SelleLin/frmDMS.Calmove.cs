/*
 * Moves a stage through a list of distances to build a new calibration table from sensor samples,
 * then walks the same distances again to check that table against the stage's own readings. The
 * work is shared with the device object dmsA[0]: the method raises its getTcal flag, waits for it
 * to drop, reads Tcal, and after a finished run raises sendNewCal. Apx function state for
 * "calmove_" is checked on entry and before each point, so stopping that function aborts the run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Linq;



namespace SelleLin
{
    public partial class frmDMS : Form
    {
        /// <summary>
        /// Runs a calibration pass that builds a new table, then a confirm pass that checks it.
        /// Once the stage is created, every exit goes through closeCalibration, and only a
        /// completed run passes true.
        /// </summary>
        private async Task<bool> calmove(Button btn)
        {
            string localName = "calmove_";
            // When Apx.funcState reports true for this name, the method returns false before any
            // stage exists or the button is recolored.
            if (Apx.funcState(localName))
                return false;
            clsStage stage = new clsStage();

            X_tagBtn.X_BackColor(btn, Util.Colors.Green);
            // Disabling the table list keeps the slot read below fixed for the whole run.
            cmbFcal_cals.Enabled = false;

            if (!await stage.Init(cmbFcal_stage, clsStage.E_stageType.Dist))
                return await closeCalibration(btn, stage, localName, false);



            // Points run from 0 up to the range text value, in the device's unit, with the count
            // taken from txtFcal_Pnts.
            dmsA[0].CalDistL = Util.calArrayUOM(dmsA[0].C.uom.Val, 0, X_tagTxt.X_toDbl(txtFcal_Range, "range error", 1), X_tagTxt.X_toInt(txtFcal_Pnts, "pnt cnt error", 51));
            dmsA[0].CalConfirmErrL = new List<clsUOM.DistUOM>();

            await stage.Home(true);
            // Optional trip to the last point and back home before calibrating.
            if (MessageBox.Show("Move to end point", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                clsUOM.DistUOM distU = dmsA[0].CalDistL.Last();
                await stage.GotoDist(distU);
                await stage.Home(true);
            }

            if (MessageBox.Show("Start Cal", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return await closeCalibration(btn, stage, localName, false);

            new clsChart(chtFCal, clsChart.E_ContextMenu.none);

            List<clsT> TList = new List<clsT>();
            int slot = ((clsCalTable)cmbFcal_cals.SelectedItem).Slot;


            for (int idx = 0; idx < dmsA[0].CalDistL.Count; ++idx)
            {
                // Checked before each point so an external stop ends the pass through
                // closeCalibration with false.
                if (Apx.getFuncState(localName) != Apx.E_FuncState.running)
                    return await closeCalibration(btn, stage, localName, false);


                await stage.GotoDist(dmsA[0].CalDistL[idx]);
                // The delay text is in seconds: 0.5 becomes 500 ms of settling before sampling.
                await Task.Delay((int)(X_tagTxt.X_toDbl(txtFcal_delay, "") * 1000));

                // Handshake: the flag is polled up to 99 times at 10 ms, about one second; if
                // still set, a message is shown but the pass goes on. Four requests run before
                // Tcal is read.
                dmsA[0].getTcal = true;
                for (int i = 0; i < 99 && dmsA[0].getTcal; ++i)
                { await Task.Delay(10); }
                if (dmsA[0].getTcal) { MessageBox.Show("getTcalReq: false"); }

                dmsA[0].getTcal = true;
                for (int i = 0; i < 99 && dmsA[0].getTcal; ++i)
                { await Task.Delay(10); }
                if (dmsA[0].getTcal) { MessageBox.Show("getTcalReq: false"); }

                dmsA[0].getTcal = true;
                for (int i = 0; i < 99 && dmsA[0].getTcal; ++i)
                { await Task.Delay(10); }
                if (dmsA[0].getTcal) { MessageBox.Show("getTcalReq: false"); }

                dmsA[0].getTcal = true;
                for (int i = 0; i < 99 && dmsA[0].getTcal; ++i)
                { await Task.Delay(10); }
                if (dmsA[0].getTcal) { MessageBox.Show("getTcalReq: false"); }


                clsT T = dmsA[0].Tcal;
                // The stage's measured position, not the requested distance, is stored with the
                // sample.
                T.calDist = await stage.ReadDist();

                TList.Add(T);

                txtFcal_status.Text = "cal:" + idx;
                txtFcal_sigSave.Text = dmsA[0].CalDistL[idx] + " : " + T.signal + " : " + T.snr;

                // The table is rebuilt after every point so the chart shows the curve growing.
                dmsA[0].CalNew = clsCalTable.TlistToCal(TList, slot, txtFcal_Descr.Text, 100);
                G_chtFcal.DisplayCal(dmsA[0].CalNew, dmsA[0].C.uom.Val);

            }


            dmsA[0].CalNew = clsCalTable.TlistToCal(TList, slot, txtFcal_Descr.Text, 100);

            TList.Clear();
            dmsA[0].CalConfirmL.Clear();
            txtFcal_err.Clear();

            // The check pass starts at index 1, so the first distance is not checked.
            for (int idx = 1; idx < dmsA[0].CalDistL.Count; ++idx)
            {
                if (Apx.getFuncState(localName) != Apx.E_FuncState.running)
                    return await closeCalibration(btn, stage, localName, false);

                await stage.GotoDist(dmsA[0].CalDistL[idx]);
                await Task.Delay((int)(X_tagTxt.X_toDbl(txtFcal_delay, "") * 1000));

                dmsA[0].getTcal = true;
                for (int i = 0; i < 99 && dmsA[0].getTcal; ++i)
                { await Task.Delay(10); }
                if (dmsA[0].getTcal) MessageBox.Show("getTcalReq: false");

                dmsA[0].getTcal = true;
                for (int i = 0; i < 99 && dmsA[0].getTcal; ++i)
                { await Task.Delay(10); }
                if (dmsA[0].getTcal) MessageBox.Show("getTcalReq: false");

                dmsA[0].getTcal = true;
                for (int i = 0; i < 99 && dmsA[0].getTcal; ++i)
                { await Task.Delay(10); }
                if (dmsA[0].getTcal) MessageBox.Show("getTcalReq: false");

                dmsA[0].getTcal = true;
                for (int i = 0; i < 99 && dmsA[0].getTcal; ++i)
                { await Task.Delay(10); }
                if (dmsA[0].getTcal) MessageBox.Show("getTcalReq: false");


                clsT T = dmsA[0].Tcal;

                // Converts the sample's signal to a distance through the new table, filling
                // distnC.
                dmsA[0].sigToDist(ref T, dmsA[0].CalNew);
                clsUOM.DistUOM value = await stage.ReadDist();
                // Stage reading minus table distance; a positive value means the table reads
                // short.
                clsUOM.DistUOM distDif = value - T.distnC;

                txtFcal_err.AppendText(value.ToStr(clsUOM.E_UOM.mm, 8) + " : " + T.distnC.ToStr(clsUOM.E_UOM.mm, 8) + " : " + distDif.ToStr(clsUOM.E_UOM.mm, 8) + "\r\n");
                dmsA[0].CalConfirmL.Add(T);


                txtFcal_status.Text = "cal:" + idx;
                txtFcal_sigSave.Text = dmsA[0].CalDistL[idx] + " : " + T.signal + " : " + T.snr;

                G_chtFcal.DisplayConfirm(dmsA[0]);


            }

            // Reached only after both passes finish, so only a complete run flags the new table
            // for sending.
            dmsA[0].sendNewCal = true;
            return await closeCalibration(btn, stage, localName, true);

        }//calmove_()
    }//class
}//namespace
