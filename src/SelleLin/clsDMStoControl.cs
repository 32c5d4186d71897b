using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using static SelleLin.clsDMS;
using System.IO.Ports;
using System.Security.Cryptography;
using static SelleLin.clsConfig;
using System.Diagnostics.Contracts;


namespace SelleLin
{
    /// <summary>
    /// this module is provided to automate linkage of a DMS instance to a group of controls
    /// typically there are three sets of controls
    /// 1) This is a view of the datastream, and includes temperature, signal, distance displays and so forth
    /// 2) This is a view of the config that is displayed from the last refresh, and can be changed by the user
    /// 3) This is the view of the config that the user has configured.  These items not automatically tied to the DMS instance
    /// because some items should not be changed until written back to the sensor, if changed at all.
    ///  some items can be changed, such as the active calibration slot in the sensor, but only the established calibration configs
    ///  in the sensor, and should be written via /Cc
    /// 
    /// Therefore, any changes made to these views do not immediately relate back to a DMS, but instead will be sent to the sensor
    /// on a subsequent cycle
    /// 
    /// UOM is an important item which is not returned with readings, but only with a configuration request/return.
    /// 
    /// </summary>
    public class clsDMStoControl
    {
        //use these crude functions to create class records that perform a "map" of the form/window layout for the various active 
        // datastream controls.
        // a given form may have several sets of controls for display (i.e., each sensor may get its own continuous display on
        // the screen). 
        // there is a similar structure for configuratons
        //
        // when a sensor is communicating, its "state information" from its internal class instance dms, is connected to the
        // form's control elements, where... dms establishes latest values ins its variable, and if we simply tap the
        // "control.text" and convert it to the same display, without the existence of a change event, we can provide
        // a standard library method to refresh the display without having the user worry about the initiation
        //
        // It is the intent however, that the user is notified when the configuration on the sensor changes, so that the
        // meanings of the display are not misunderstood
        //
        // the "dms=null" concept is used so that if a device is momentarily off-line, we can
        // assign the last dms instance, then by passing a null reference, we can connect it to an empty dms,
        // forcing the display values to zero until such time as the device comes back online.
        // 
        public class clsTtolabel
        {

            public Control temp { get; set; }
            public Control signal { get; set; }
            public Control snr { get; set; }
            public Control snr100 { get; set; }
            public Control distn { get; set; }
            public Control distnC { get; set; }
            public Control distf { get; set; }
            public Control distfC { get; set; }
            public Control tareN { get; set; }
            public Control tareF { get; set; }
            public Control snrp { get; set; }
            public Control num { get; set; }
            public Control den { get; set; }
            public Control batChg { get; set; }
            public Control rssi { get; set; }
            public Control angleX { get; set; }
            public Control angleY { get; set; }
            public Control gX { get; set; }
            public Control gY { get; set; }
            public Control gZ { get; set; }

            /// <summary>
            /// each control is looked up by prefix "lbl" plus a field tag plus Xsuffix, so several
            /// sensor panels on one form can be told apart by suffix; the current value is passed
            /// in as the last argument to FindCntr.
            /// </summary>
            public void linkDisplayControls(Control container, string Xsuffix = "")
            {
                temp = Util.FindCntr(container, "lbl", "_temp" + Xsuffix, temp);
                signal = Util.FindCntr(container, "lbl", "_signal" + Xsuffix, signal);
                snr = Util.FindCntr(container, "lbl", "_snr" + Xsuffix, snr);
                snr100 = Util.FindCntr(container, "lbl", "_snr100" + Xsuffix, snr100);
                distn = Util.FindCntr(container, "lbl", "_distn" + Xsuffix, distn);
                distnC = Util.FindCntr(container, "lbl", "_distnC" + Xsuffix, distnC);
                distf = Util.FindCntr(container, "lbl", "_distf" + Xsuffix, distf);
                distfC = Util.FindCntr(container, "lbl", "_distfC" + Xsuffix, distfC);
                tareN = Util.FindCntr(container, "lbl", "_tareN" + Xsuffix, tareN);
                tareF = Util.FindCntr(container, "lbl", "_tareF" + Xsuffix, tareF);
                snrp = Util.FindCntr(container, "lbl", "_snrp" + Xsuffix, snrp);
                num = Util.FindCntr(container, "lbl", "_num" + Xsuffix, num);
                den = Util.FindCntr(container, "lbl", "_den" + Xsuffix, den);
                batChg = Util.FindCntr(container, "lbl", "_batChg" + Xsuffix, batChg);
                rssi = Util.FindCntr(container, "lbl", "_rssi" + Xsuffix, rssi);
                angleX = Util.FindCntr(container, "lbl", "_angleX" + Xsuffix, angleX);
                angleY = Util.FindCntr(container, "lbl", "_angleY" + Xsuffix, angleY);
                gX = Util.FindCntr(container, "lbl", "_gX" + Xsuffix, gX);
                gY = Util.FindCntr(container, "lbl", "_gY" + Xsuffix, gY);
                gZ = Util.FindCntr(container, "lbl", "_gZ" + Xsuffix, gZ);

            }

            public void Ttocntr(clsDMS dms)
            {
                if (dms == null)
                {
                    // a null dms is replaced by a blank instance with an empty Tlast, so every
                    // linked label is refreshed with default values instead of keeping stale
                    // readings while the device is offline.
                    dms = new clsDMS(); dms.Tlast = new clsT();
                }
                // a null field means the form has no such label, and that value is skipped rather
                // than treated as an error.
                if (temp != null) X_tagBtn.X_TextFast(temp, X_tagBtn.X_toStr(dms.Tlast.temp, 5));
                if (signal != null) X_tagBtn.X_TextFast(signal, X_tagBtn.X_toStr(dms.Tlast.signal, 8));
                if (snr != null) X_tagBtn.X_TextFast(snr, dms.Tlast.snr.ToString());
                if (snr100 != null) X_tagBtn.X_TextFast(snr100, X_tagBtn.X_toStr(dms.Tlast.snr100, 8));
                // distances and tares are formatted with the unit taken from the config (C.uom),
                // because readings carry no unit; a stale config means the numbers show in the
                // wrong unit.
                if (distn != null) X_tagBtn.X_TextFast(distn, dms.Tlast.distn.ToStr(dms.C.uom.ValW, 8));
                if (distnC != null) X_tagBtn.X_TextFast(distnC, dms.Tlast.distnC.ToStr(dms.C.uom.ValW, 8));
                if (distf != null) X_tagBtn.X_TextFast(distf, dms.Tlast.distf.ToStr(dms.C.uom.ValW, 8));
                if (distfC != null) X_tagBtn.X_TextFast(distfC, dms.Tlast.distfC.ToStr(dms.C.uom.ValW, 8));
                if (tareN != null) X_tagBtn.X_TextFast(tareN, dms.Tlast.tareN.ToStr(dms.C.uom.ValW, 8));
                if (tareF != null) X_tagBtn.X_TextFast(tareF, dms.Tlast.tareF.ToStr(dms.C.uom.ValW, 8));
                if (snrp != null) X_tagBtn.X_TextFast(snrp, X_tagBtn.X_toStr(dms.Tlast.snrp, 6));
                if (num != null) X_tagBtn.X_TextFast(num, dms.Tlast.num.ToString());
                if (den != null) X_tagBtn.X_TextFast(den, dms.Tlast.den.ToString());
                if (batChg != null) X_tagBtn.X_TextFast(batChg, dms.Tlast.batChg.ToString());
                if (rssi != null) X_tagBtn.X_TextFast(rssi, dms.Tlast.rssi.ToString());
                if (angleX != null) X_tagBtn.X_TextFast(angleX, X_tagBtn.X_toStr(dms.Tlast.angleX, 4));
                if (angleY != null) X_tagBtn.X_TextFast(angleY, X_tagBtn.X_toStr(dms.Tlast.angleY, 4));
                if (gX != null) X_tagBtn.X_TextFast(gX, X_tagBtn.X_toStr(dms.Tlast.gX, 8));
                if (gY != null) X_tagBtn.X_TextFast(gY, X_tagBtn.X_toStr(dms.Tlast.gY, 8));
                if (gZ != null) X_tagBtn.X_TextFast(gZ, X_tagBtn.X_toStr(dms.Tlast.gZ, 8));
            }

        }

        public class clsConfigControl
        {


            public ComboBox cmbAvg { get; set; }
            public ComboBox cmbCals { get; set; }
            public ComboBox cmbCalsNewSlot { get; set; }
            public TextBox txtGain { get; set; }
            public ComboBox cmbUOM { get; set; }
            public TextBox txtSetTemp { get; set; }

            public void linkConfigControls(Control container, string Xsuffix = "")
            {
                // the lookups are cast straight to ComboBox or TextBox, so a control found under
                // one of these names must be of that exact type or the cast throws.
                cmbAvg = (ComboBox)Util.FindCntr(container, "cmb", "_avg" + Xsuffix, null);
                cmbCals = (ComboBox)Util.FindCntr(container, "cmb", "_cals" + Xsuffix, null);
                cmbCalsNewSlot = (ComboBox)Util.FindCntr(container, "cmb", "_calsNewSlot" + Xsuffix, null);
                txtGain = (TextBox)Util.FindCntr(container, "txt", "_gain" + Xsuffix, null);
                cmbUOM = (ComboBox)Util.FindCntr(container, "cmb", "_uom" + Xsuffix, null);
                txtSetTemp = (TextBox)Util.FindCntr(container, "txt", "_setTemp" + Xsuffix, null);


            }

            /// <summary>
            /// with a null dms the key handlers are detached and the lists emptied, leaving the
            /// unit list loaded but unselected; with a live dms the lists and text boxes are
            /// refilled from the sensor config.
            /// </summary>
            public void init(clsDMS dms)
            {
                if (dms == null)
                {
                    if (txtGain != null && txtGain.GetType() == typeof(TextBox))
                        txtGain.KeyDown -= Util.TextBox_KeyDown;
                    if (txtSetTemp != null && txtSetTemp.GetType() == typeof(TextBox))
                        txtSetTemp.KeyDown -= Util.TextBox_KeyDown;

                    cmbCals?.Items.Clear();
                    cmbCalsNewSlot?.Items.Clear();
                    cmbAvg?.Items.Clear();
                    if (txtGain != null && txtGain.GetType() == typeof(TextBox)) txtGain.Text = "";
                    if (cmbUOM != null) clsUOM.UOMenumLoadCombo(cmbUOM);
                    if (txtSetTemp != null && txtSetTemp.GetType() == typeof(TextBox)) txtSetTemp.Text = "";

                    return;
                }

                if (txtGain != null && txtGain.GetType() == typeof(TextBox))
                {
                    // removing the handler before adding it keeps exactly one subscription however
                    // many times init runs; a bare += would fire TextBox_KeyDown once per call.
                    txtGain.KeyDown -= Util.TextBox_KeyDown;
                    txtGain.KeyDown += Util.TextBox_KeyDown;
                }
                if (txtSetTemp != null && txtSetTemp.GetType() == typeof(TextBox))
                {
                    txtSetTemp.KeyDown -= Util.TextBox_KeyDown;
                    txtSetTemp.KeyDown += Util.TextBox_KeyDown;
                }

                cmbCals?.X_getTagCmb();
                cmbCalsNewSlot?.X_getTagCmb();
                cmbAvg?.X_getTagCmb();

                // both calibration lists are filled from the same tables, so the current slot list
                // and the new-slot list always offer the same entries.
                dms.CalTablesToComboBox(cmbCals);
                dms.CalTablesToComboBox(cmbCalsNewSlot);

                dms.C.cmbAvgLoad(cmbAvg);

                if (txtGain != null && txtGain.GetType() == typeof(TextBox)) txtGain.Text = dms.C.gain.Val.ToString();
                if (cmbUOM != null)
                {
                    clsUOM.UOMenumLoadCombo(cmbUOM);
                    // the unit list is reloaded before selecting, because SelectedItem only takes
                    // effect when the value is already among the items.
                    cmbUOM.SelectedItem = dms.C.uom.Val;
                }
                if (txtSetTemp != null && txtSetTemp.GetType() == typeof(TextBox)) txtSetTemp.Text = dms.C.setTemp.Val.ToString();

            }


            /// <summary>
            /// copies user edits from the controls back into the config values (ValW); null clears
            /// the controls instead.
            /// </summary>
            public void cntrToC(clsDMS dms)
            {
                if (dms == null)
                {
                    cmbAvg?.Items.Clear();
                    cmbCals?.Items.Clear();
                    txtGain?.Clear();
                    txtSetTemp?.Clear();
                    return;
                }

                if (cmbAvg != null)
                {
                    // while a list is dropped down its selection is still changing, so nothing is
                    // written until it closes and an item is chosen.
                    if (!cmbAvg.DroppedDown && cmbAvg.SelectedIndex >= 0 && cmbAvg.SelectedItem != null) dms.C.avg.ValW = ((clsCmbAvg)cmbAvg.SelectedItem).avg;
                }

                if (cmbCals != null && !cmbCals.DroppedDown)
                {
                    if (cmbCals.SelectedItem != null)
                    {
                        // the selected calibration table gives only its slot number to the config,
                        // not the table itself.
                        if (cmbCals.SelectedItem != null) dms.C.calTable.ValW = ((clsCalTable)cmbCals.SelectedItem).Slot;
                    }
                }

                if (txtGain != null && txtGain.GetType() == typeof(TextBox))
                    txtGain.X_DisplayLoop_toInt(dms.C.gain);
                if (cmbUOM != null)
                {
                    if (!cmbUOM.DroppedDown && cmbUOM.SelectedItem != null) dms.C.uom.ValW = (clsUOM.E_UOM)cmbUOM.SelectedItem;
                }

                if (txtSetTemp != null && txtSetTemp.GetType() == typeof(TextBox))
                    txtSetTemp.X_DisplayLoop_toInt(dms.C.setTemp);


            }

        }



    }

}
