/*
 * Teardown helpers for the form's long-running loops. Most of them show an optional message, close
 * the device or stage connection, reset the controlling button, and set a named function state to
 * Stop through Apx.setFuncState. Each returns the caller's chosen value unchanged, so a loop can
 * close and exit in one return statement. The async variants first run WiFiDispose and then
 * ComClose across all of dmsA before closing each connection directly.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelleLin;

public partial class frmDMS : Form
{
  // -------------------------------- close --------------------------------
  private static bool closeTermLoop(clsCom com, Button cntr, string msg = "", bool rtn = false)
  {
    // An empty msg skips the dialog; any other text is shown before the connection is closed.
    if ( msg != "" ) MessageBox.Show($"{msg}");
    com.Close();
    cntr?.X_Reset();
    Apx.setFuncState(Apx.E_FuncState.Stop, "TermLoop");
    return rtn;
  }
  // -------------------------------- close WiFiScan --------------------------------
  private int closeWiFiStart(Button cntr, string msg = "", int rtn = -1)
  {
    if ( msg != "" ) MessageBox.Show($"{msg}");
    // Only the first device's connection is closed; the null-conditionals skip a missing entry or
    // Com.
    dmsA[0]?.Com?.Close();

    cntr?.X_Reset();
    Apx.setFuncState(Apx.E_FuncState.Stop, strWiFiStart);
    return rtn;
  }
  private int closeWiFiScan(string msg = "", int rtn = -1)
  {
    if ( msg != "" ) MessageBox.Show($"{msg}");
    btnWiFi_ScanStart.X_Reset();
    // WifiOn is static, so this clears the flag for every clsCom, not one instance.
    clsCom.WifiOn = false;
    Apx.setFuncState(Apx.E_FuncState.Stop, "WiFiSensorScan");
    return rtn;
  }
  // -------------------------------- async methods --------------------------------
  async private Task<int> closeMaintenance(Button cntr, string msg = "", int rtn = -1)
  {
    if ( msg != "" )
    { System.Windows.Forms.MessageBox.Show(msg); }

    // WiFiDispose is awaited across all devices before ComClose starts.
    await clsDMS.SyncA(dmsA, clsDMS.E_SyncFunc.WiFiDispose);
    await clsDMS.SyncA(dmsA, clsDMS.E_SyncFunc.ComClose);
    // Null entries and entries without a Com are skipped.
    foreach ( var dms in dmsA )  dms?.Com?.Close();

    cntr?.X_Reset();
    Apx.setFuncState(Apx.E_FuncState.Stop, strWiFiStart);
    // The loop starts at 1, so btnMainA[0] stays enabled while the rest are disabled.
    for ( int i = 1 ;  i < btnMainA.Length ;  i++ )
    {
      btnMainA[i].Enabled = false;
    }
    return rtn;
  }
  // -------------------------------- wDMSMaintenance --------------------------------
  async private Task<int> closeWithErrors(Button cntr, string msg = "", int rtn = -1)
  {
    if ( msg != "" )
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder($"{msg}\r\n--");
      for ( int i = 0 ;  i < dmsA.Count() ;  i++ )
      {
        if ( dmsA[i] == null )  continue;
        // Drains each non-null device's ErrorQ into the message, one line per entry, with Item1
        // followed by the whole value.
        while ( dmsA[i].ErrorQ.Count > 0 )
        {
          if ( dmsA[i].ErrorQ.TryDequeue(out var value) )
            sb.Append($"\r\n{value.Item1}/{value}");
        }
        X_util.X_Clear(dmsA[i].ErrorQ);
      }
      MessageBox.Show(sb.ToString());
    }
    await clsDMS.SyncA(dmsA, clsDMS.E_SyncFunc.WiFiDispose);
    await clsDMS.SyncA(dmsA, clsDMS.E_SyncFunc.ComClose);
    foreach ( var dms in dmsA )  dms?.Com?.Close();

    cntr?.X_Reset();
    // The three connect and start buttons are enabled again so a new run can begin.
    btnWiFi_ScanStart.Enabled = true;
    btnAdmin_UsbConnect.Enabled = true;
    btnFcalConnect.Enabled = true;
    Apx.setFuncState(Apx.E_FuncState.Stop, strWiFiStart);
    return rtn;
  }
  // -------------------------------- FcalConnection_loop --------------------------------
  private int closeFcalConnect(Button cntr, Task TaskCM, string msg = "", int rtn = 0)
  {
    if ( msg != "" )  MessageBox.Show($"{msg}");
    dmsA[0]?.Com?.Close();
    cntr?.X_Reset();
    // a calibration still running is asked to stop (a running task can't be disposed)
    if ( TaskCM != null && TaskCM.IsCompleted == false ) Apx.setFuncState(Apx.E_FuncState.Stop, "calmove_");
    Apx.setFuncState(Apx.E_FuncState.Stop, "FcalConnect_loop");
    return rtn;
  }

  // -------------------------------- wDMSCal Calibration Set --------------------------------
  async private Task<bool> closeCalibration( Button btn, clsStage stage, string localName, bool calRtn =false )
  {
    // The button stays yellow while the stage returns to distance 0 and is reset only after that
    // move finishes.
    X_tagBtn.X_BackColor(btn, Util.Colors.Yellow);
    await stage.GotoDist(0);
    btn.X_Reset();

    stage?.Com?.Close();

    cmbFcal_cals.Enabled = true;

    Apx.setFuncState(Apx.E_FuncState.Stop, localName);
    return   calRtn ;
  }
}
