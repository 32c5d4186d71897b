/*
 * Connects up to four sensor modules over WiFi, then polls them in a loop until Apx no longer
 * reports strWiFiStart as Running. WiFiStart builds dmsA from the four serial-number text boxes
 * and checks it with a first synchronous read. It then hands control to DMS_loop, and both end
 * through closeWithErrors. Each pass of DMS_loop adds good readings to G_lstHistoryRx, feeds the
 * controls of whichever tab is shown, and puts tab-separated lines into Qfile.Q. FileSaveLoop
 * drains that shared queue to a file once a second.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelleLin
{
    public partial class frmDMS
    {
        /// <summary>
        /// Returns 1 when already running, -1 on a setup failure, otherwise the loop result; every
        /// other exit goes through closeWithErrors.
        /// </summary>
        private async Task<int> WiFiStart(Button cntr)
        {
            // A true result from Apx.funcState returns 1 here, before any button or module is
            // touched.
            if (Apx.funcState(strWiFiStart))
                return 1;

            if (cntr != null)
                X_tagBtn.X_BackColor(cntr, Util.Colors.Yellow);

            btnWiFi_ScanStart.Enabled = false;
            btnAdmin_UsbConnect.Enabled = false;
            btnFcalConnect.Enabled = false;

            // The modules are reached through the WiFi scan, so setup stops with -1 when
            // clsCom.WifiOn is false.
            if (!clsCom.WifiOn)
                return await closeWithErrors(cntr, "WiFi Scan not running", -1);

            TextBox[] txtSnR = new TextBox[] { txtWifi_SnR1, txtWifi_SnR2, txtWifi_SnR3, txtWifi_SnR4 };
            // A fresh four-slot array replaces any earlier one; slot i takes its serial number
            // from the matching entry of txtSnR.
            dmsA = new clsDMS[4];
            for (int i = 0; i < dmsA.Count(); i++)
            {
                clsComConnect connect = new clsComConnect();
                connect.comType = ComUtil.eComTypes.WIFI;
                connect.IPdicVal = clsCom.SerialToIPdic(X_tagTxt.X_toInt(txtSnR[i], "", 0, int.MinValue, int.MaxValue));
                dmsA[i] = new clsDMS(connect);
                // Errors are not shown as message boxes, and each module starts out of standby;
                // the standby button in DMS_loop toggles that flag later.
                dmsA[i].MsgBoxError = false;
                dmsA[i].Standby = false;
                // A module whose serial gave no IP entry is set to null, so later loops skip that
                // slot instead of polling it.
                if (dmsA[i]?.Com.Connect.IPdicVal == null)
                    dmsA[i] = null;
            }

            // Setup fails only when all four slots are null; one found sensor is enough to go on.
            if (dmsA.All(e => e == null))
                return await closeWithErrors(cntr, "no WiFi sensors found", -1);

            // One Read covers the whole array, and rtn is indexed like dmsA; a nonzero Status from
            // any present module aborts setup.
            clsDMS.SyncRtn[] rtn = await clsDMS.SyncA(dmsA, clsDMS.E_SyncFunc.Read);
            for (int i = 0; i < dmsA.Length; i++)
            {
                if (dmsA[i] != null && rtn[i].Status != 0)
                    return await closeWithErrors(cntr, "Module connect failed (init)", -1);
            }

            // The loop's result is passed through closeWithErrors with an empty message, so the
            // normal exit uses the same close path as the failures.
            int rslt = await DMS_loop(cntr);
            return await closeWithErrors(cntr, "", rslt);
        }

        private async Task<int> DMS_loop(Button cntr)
        {
            // Index 0 of btnMainA is left as it is; the other main buttons are enabled once
            // polling starts.
            for (int i = 1; i < btnMainA.Length; i++)
                btnMainA[i].Enabled = true;

            int readCnt = 0;
            if (cntr != null)
                X_tagBtn.X_BackColor(cntr, Util.Colors.Green);

            // rowSel starts at -1 while the combo is set to 0, so the first pass on the admin tab
            // always sees a change and links the controls.
            int rowSel = -1;
            cmbAdmin_rowSelect.SelectedIndex = 0;
            StringBuilder sb = new StringBuilder();
            // One stopwatch throttles both the display and the graph redraws to about one every
            // 200 ms, and the shown tab restarts it.
            Stopwatch sw = Stopwatch.StartNew();
            bool standby = false;
            // Because of firstLine, the header row is queued once per loop run, just before the
            // first data line.
            bool firstLine = true;
            // lastTab holds the tab from the previous pass, so a switch of tab is seen as a change
            // and that tab's controls are set up again.
            TabPage lastTab = null;

            while (Apx.getFuncState(strWiFiStart) == Apx.E_FuncState.Running)
            {
                X_tagBtn.X_TextFast(lblStatus, "Read Cnt:" + readCnt.ToString());
                readCnt++;

                // In standby each pass waits an extra 100 ms, which slows polling while the
                // modules are idle.
                if (standby)
                    await Task.Delay(100);

                if (X_tagBtn.X_Clicked(btnWifi_Standby, true))
                {
                    standby = !standby;
                    if (standby)
                    {
                        // Entering standby sends Stop and then Idle to all modules before flagging
                        // them; leaving standby only clears the flag.
                        await clsDMS.SyncA(dmsA, clsDMS.E_SyncFunc.Stop);
                        await clsDMS.SyncA(dmsA, clsDMS.E_SyncFunc.Idle);
                        foreach (clsDMS dms in dmsA)
                        {
                            if (dms != null)
                                dms.Standby = standby;
                        }
                        btnWifi_SensorStart.BackColor = Util.Colors.Blue;
                    }
                    else
                    {
                        foreach (clsDMS dms in dmsA)
                        {
                            if (dms != null)
                                dms.Standby = standby;
                        }
                        btnWifi_SensorStart.BackColor = Util.Colors.Green;
                    }
                }

                // Every pass reads all modules, in standby or not, and rtn[i] reports the result
                // for slot i.
                clsDMS.SyncRtn[] rtn = await clsDMS.SyncA(dmsA, clsDMS.E_SyncFunc.Read);

                bool found = false;
                for (int i = 0; i < dmsA.Count(); i++)
                {
                    if (dmsA[i] != null)
                        found = true;
                }
                // If every slot is null, the loop ends through closeMaintenance with -1.
                if (!found)
                    return await closeMaintenance(cntr, "sensor group is null", -1);

                found = false;
                for (int i = 0; i < G_lstHistoryRx.Length; i++)
                {
                    // A reading enters the history only if its read had no error, its snr is at
                    // least 2 and its distance is nonzero. For example, a reading with snr 1 stays
                    // out of the graph history, yet it still counts as valid for the file.
                    if (dmsA[i] != null && !rtn[i].Err && dmsA[i].Tlast.snr >= 2 && dmsA[i].Tlast.distnC.Scalar != 0d)
                    {
                        G_lstHistoryRx[i].Add(dmsA[i].Tlast);
                        found = true;
                    }
                }

                if (!standby && chkSaveData.Checked)
                {
                    // With filtering ticked, a line is written only when some sensor added to the
                    // history in this pass; unticked, every pass outside standby writes a line.
                    if (found || !chkConfig_FilterDataToFile.Checked)
                    {
                        sb.Clear();
                        if (firstLine)
                        {
                            sb.Append("TimeStamp\t");
                            sb.Append("row\tsignal\tsnr\tclearance\ttare\tangle\t");
                            sb.Append("row\tsignal\tsnr\tclearance\ttare\tangle\t");
                            sb.Append("row\tsignal\tsnr\tclearance\ttare\tangle\t");
                            sb.Append("row\tsignal\tsnr\tclearance\ttare\tangle");
                            firstLine = false;
                            Qfile.Q.Enqueue(sb.ToString());
                            sb.Clear();
                        }

                        string timeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
                        sb.Append(timeStamp + "\t");
                        for (int i = 0; i < dmsA.Length; i++)
                        {
                            sb.Append((i + 1).ToString() + "\t");
                            bool valid = true;
                            if (dmsA[i] == null)
                                valid = false;
                            if (dmsA[i]?.Tlast.snr == 0)
                                valid = false;
                            if (dmsA[i]?.Tlast.distnC.Scalar == 0d)
                                valid = false;

                            // A null slot always gets empty fields. A slot whose snr or distance
                            // is 0 gets them only when filtering is ticked.
                            if (dmsA[i] == null || (!valid && chkConfig_FilterDataToFile.Checked))
                            {
                                // Five tabs keep the columns aligned with the header's six-field
                                // block, a row number plus five values.
                                sb.Append("\t\t\t\t\t");
                            }
                            else
                            {
                                sb.Append(X_tagBtn.X_toStr(dmsA[i].Tlast.signal, 8) + "\t");
                                sb.Append(dmsA[i].Tlast.snr.ToString() + "\t");
                                // Clearance and tare are converted to millimetres before they are
                                // written.
                                sb.Append(X_tagBtn.X_toStr(dmsA[i].Tlast.distnC.ToDbl(clsUOM.E_UOM.mm), 8) + "\t");
                                sb.Append(X_tagBtn.X_toStr(dmsA[i].Tlast.tareN.ToDbl(clsUOM.E_UOM.mm), 8) + "\t");
                                sb.Append(X_tagBtn.X_toStr(dmsA[i].Tlast.angleX, 5) + "\t");
                            }
                        }
                        Qfile.Q.Enqueue(sb.ToString());
                        // SaveCnt is advanced by FileSaveLoop as it drains the queue, so this
                        // label counts lines taken off the queue, not lines queued.
                        chkSaveData.Text = "Save Data:" + Qfile.SaveCnt.ToString();
                    }
                }

                if (tabcMain.SelectedTab == tabAdmin)
                {
                    // Controls are relinked and set up again only when the chosen row changes or
                    // the admin tab was just entered; on other passes only the two calls below
                    // run.
                    if (rowSel != cmbAdmin_rowSelect.SelectedIndex || lastTab != tabcMain.SelectedTab)
                    {
                        rowSel = cmbAdmin_rowSelect.SelectedIndex;
                        G_TtoLbl_Admin.linkDisplayControls(tabAdmin, "");
                        G_CtoCntr_Admin.linkConfigControls(tabAdmin, "");
                        G_CtoCntr_Admin.init(dmsA[rowSel]);
                        G_chtConfig.DisplayCal(dmsA[rowSel], 0);
                    }
                    G_CtoCntr_Admin.cntrToC(dmsA[rowSel]);
                    G_TtoLbl_Admin.Ttocntr(dmsA[rowSel]);
                    if (X_tagCmb.X_Changed(cmbAdmin_cals, true))
                        G_chtConfig.DisplayCal(dmsA[rowSel], cmbAdmin_cals);
                }

                if (tabcMain.SelectedTab == tabConfig)
                {
                    for (int i = 0; i < dmsA.Length; i++)
                    {
                        if (dmsA[i] != null && rtn[i] != null)
                        {
                            // A module's config controls are set up again when its read reported
                            // reloaded calibrations or the tab was just entered.
                            if (rtn[i].CalsReloaded || lastTab != tabcMain.SelectedTab)
                                G_CtoCntr_Configx[i].init(dmsA[i]);
                            G_CtoCntr_Configx[i].cntrToC(dmsA[i]);
                        }
                    }
                }

                if (tabcMain.SelectedTab == tabDisplay)
                {
                    // The tare-all label resets every module, and each row label resets only its
                    // own module; the ?. skips null slots.
                    bool tareAll = X_tagLbl.X_getLblBtnClicked(lblDisplay_tareN0, true);
                    for (int i = 0; i < lblDisplay_tareNx.Length; i++)
                    {
                        if (tareAll || X_tagLbl.X_getLblBtnClicked(lblDisplay_tareNx[i], true))
                            dmsA[i]?.tareReset();
                    }

                    if (sw.ElapsedMilliseconds > 200)
                    {
                        sw.Restart();
                        // Layout is suspended while all rows are refreshed, so the table is laid
                        // out once per refresh.
                        tblDisplay.SuspendLayout();
                        for (int i = 0; i < G_TtoLbl_displayx.Length; i++)
                            G_TtoLbl_displayx[i].Ttocntr(dmsA[i]);
                        tblDisplay.ResumeLayout();
                    }
                }

                if (tabcMain.SelectedTab == tabGraph)
                {
                    for (int i = 0; i < G_TtoLbl_Graphx.Length; i++)
                        G_TtoLbl_Graphx[i].Ttocntr(dmsA[i]);

                    if (sw.ElapsedMilliseconds > 200)
                    {
                        sw.Restart();
                        for (int i = 0; i < G_serRx.Length; i++)
                        {
                            // Each series is cleared and then refilled from the full history of
                            // its sensor, plotting tare against angle; a series whose box is
                            // unticked stays empty.
                            G_serRx[i]?.Points?.Clear();
                            if (chkGraph_Rx[i].Checked)
                            {
                                foreach (clsT t in G_lstHistoryRx[i])
                                    G_serRx[i]?.Points?.AddXY(t.angleX, t.tareN.Scalar);
                            }
                        }
                        G_chtCMS.ClearChart();
                        for (int i = 0; i < G_serRx.Length; i++)
                            G_chtCMS.AddSeries(G_serRx[i]);
                        // The axes are fixed at 0 to 360 on X, with a tick every 45, and at -10 to
                        // 10 on Y.
                        G_chtCMS.AxisRange(0d, 360d, -10d, 10d, double.NegativeInfinity, double.NegativeInfinity);
                        chtCMS.ChartAreas[0].AxisX.Interval = 45d;
                    }
                }

                lastTab = tabcMain.SelectedTab;
            }

            return await closeMaintenance(cntr, "", 0);
        }

        /// <summary>
        /// Runs forever on the UI thread, flushing the queue once a second; an empty path or a
        /// failed write unticks saving.
        /// </summary>
        private async Task<bool> FileSaveLoop(TextBox txt, CheckBox chk, ConcurrentQueue<string> q, CheckBox chkTS)
        {
            // sb lives across iterations, so lines left after a failed write go out with the next
            // batch.
            StringBuilder sb = new StringBuilder();
            while (true)
            {
                await Task.Delay(1000);
                // An empty path unticks saving, so the queue keeps growing, and nothing is
                // dequeued, until a path is given and the box is ticked again.
                if (txt.Text.Length == 0)
                    chk.Checked = false;
                if (!chk.Checked || q.Count <= 0)
                    continue;

                // Everything queued so far is moved into sb, and each dequeued line counts toward
                // SaveCnt.
                while (q.Count > 0)
                {
                    if (q.TryDequeue(out string line))
                    {
                        sb.Append(line + "\r\n");
                        Qfile.SaveCnt++;
                    }
                }

                string path = txt.Text;
                // With timestamps ticked, the date goes into the file name, so each day's lines go
                // to a separate file.
                if (chkTS.Checked)
                    path = filePathAppendTS(path);
                try
                {
                    File.AppendAllText(path, sb.ToString());
                    sb.Clear();
                }
                catch (Exception ex)
                {
                    // the drained lines stay in sb for the next write; saving stops until it is
                    // ticked again
                    chk.Checked = false;
                    MessageBox.Show("Save Data failed: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// The path with the date put into the file name: data.txt gives data_2024-05-31.txt.
        /// </summary>
        private static string filePathAppendTS(string path)
        {
            // When GetDirectoryName returns null, the ?? gives an empty directory, and
            // Path.Combine then returns just the new file name.
            return Path.Combine(Path.GetDirectoryName(path) ?? "", Path.GetFileNameWithoutExtension(path) + "_" + DateTime.Now.ToString("yyyy-MM-dd") + Path.GetExtension(path));
        }
    }
}
