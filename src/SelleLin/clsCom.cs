/*
 * Drives one serial link, either a COM port or an FTDI device, plus a UDP WiFi link whose state is
 * static and shared by all instances. Open sets up the port and starts RdWrLoopAsync, which polls
 * every 10 ms, splits received bytes into lines in qRX, keeps raw bytes in qRXraw and sends one
 * qTX line per pass until Close changes openState. StartUdpQ runs a receive loop and a send loop
 * on one socket while WifiOn holds, queuing packets per sender in dicWiFiRx and sending from
 * WifiTx. A WIFI connection opens only once StartUdpQ runs and an address is assigned.
 */
using ManagedNativeWifi;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using static System.Net.Mime.MediaTypeNames;
namespace SelleLin
{
    public class clsCom
    {
        /// <summary>
        /// Set by Open for RS232 links; Write, RTS and DTR skip it when it is null.
        /// </summary>
        public SerialPort com;       //com for PC RS232 port
        /// <summary>
        /// Result of the last FTDI call, checked by Write and by the read loop before it reads.
        /// </summary>
        private FTD2XX_NET.FTDI.FT_STATUS ftstatus;   //status for FTDI port API

        /// <summary>
        /// Open moves from Opening to Open, and Close goes through Closing to Closed; the read loop
        /// runs only while the state is Open.
        /// </summary>
        public enum E_OpenState
        {
            Closed,
            Opening,
            Open,
            Closing
        }

        /// <summary>
        /// One entry per sender IP, added by the receive loop once a nonzero serial is known and
        /// removed after 10 s of silence.
        /// </summary>
        public static ConcurrentDictionary<IPAddress, clsIPdic> dicWiFiRx { get; set; } = new ConcurrentDictionary<IPAddress, clsIPdic>();
        /// <summary>
        /// Complete received lines with CR and LF stripped, capped at 100 by dropping the oldest.
        /// </summary>
        public ConcurrentQueue<string> qRX { get; set; } = new ConcurrentQueue<string>();
        /// <summary>
        /// Lines waiting to be sent; the read loop takes one per 10 ms pass.
        /// </summary>
        public ConcurrentQueue<string> qTX { get; set; } = new ConcurrentQueue<string>();
        /// <summary>
        /// Every received byte while rxRaw is set, trimmed from the front to RXrawSizeMax;
        /// SendExpect clears and reads it.
        /// </summary>
        public ConcurrentQueue<byte> qRXraw = new ConcurrentQueue<byte>();
        public int RXrawSizeMax { get; set; } = 9000;
        /// <summary>
        /// Outgoing UDP packets for every sender; a Port of zero or less is sent to TxPort.
        /// </summary>
        public static ConcurrentQueue<Packet> WifiTx { get; set; } = new ConcurrentQueue<Packet>();
        /// <summary>
        /// Set while the UDP loops run; clearing it ends both loops within one 10 ms pass.
        /// </summary>
        public static bool WifiOn { get; set; } = false;
        public static IPAddress ipLocal { get; set; } = new IPAddress(0);
        public static IPAddress ipMask { get; set; } = new IPAddress(0); 
        public static IPAddress ipBroadcast { get; set; } = new IPAddress(0);
        public static string SSID { get; set; } = "";
        public static string BSSID { get; set; } = "";
        public static ConcurrentQueue<string> dTx = new ConcurrentQueue<string>();
        public static ConcurrentQueue<string> dRx = new ConcurrentQueue<string>();

        private FTD2XX_NET.FTDI ftdi = new FTD2XX_NET.FTDI();
        public clsComConnect Connect = new clsComConnect();
        /// <summary>
        /// Read and write timeout in ms for the RS232 port, applied when Open creates it.
        /// </summary>
        public int cTimeOut { get; set; } = 2000;
        /// <summary>
        /// When false, incoming bytes go only to the line queue, so SendExpect finds nothing.
        /// </summary>
        public bool rxRaw { get; set; } = true;

        /// <summary>
        /// Partial line carried across reads until a CR or LF arrives.
        /// </summary>
        private StringBuilder sb { get; set; } = new StringBuilder();
        public clsCom(clsComConnect comcon, bool rxraw = false)
        {
            // Connect is built from comcon; no port is opened until Open.
            Connect = new clsComConnect(comcon);
        }
        public clsCom(System.Windows.Forms.ComboBox cmb, bool rxraw = false)
        {
            Connect = new clsComConnect(cmb);
        }

        public clsCom() {}
        public Task TqueByteRx { get; set; }
        public E_OpenState openState { get; set; }
        public override string ToString()
        {
            return Connect.Name;
        }

        private void rxRawSave(byte b)
        {
            qRXraw.Enqueue(b);
            // Trims from the oldest end, so at most RXrawSizeMax bytes remain: with the default
            // 9000, byte 9001 pushes out the first.
            while (qRXraw.Count > RXrawSizeMax)
            {
                qRXraw.TryDequeue(out byte a);
            }

        }
        //convert byte[] to byte[] queue and strings to rx queue
        private void rxLoadq(ref byte[] bA, int count)
        {
            // Each byte is cast straight to char, so only single-byte text comes through
            // unchanged. A CRLF pair gives one line, because at the second end byte the buffer is
            // empty and nothing is enqueued.
            for (int index = 0; index < count; index++)
            {
                if (rxRaw)
                    rxRawSave(bA[index]);
                if ((bA[index] == '\n') || (bA[index] == '\r'))
                {
                    if (sb.Length > 0)
                        qRX.Enqueue(sb.ToString());
                    // max 100 lines               
                    while (qRX.Count > 100)
                        qRX.TryDequeue(out string s);
                    sb.Clear();
                }
                else
                {
                    sb.Append((char)bA[index]);
                }
            }
        }
        private void txSendq()
        {
            // Sends at most one line per call, so N queued lines take about N loop passes of 10 ms
            // each.
            if (qTX.Count > 0)
            {
                if (qTX.TryDequeue(out string s))
                    WriteLn(s);
                else
                    System.Windows.Forms.MessageBox.Show("txSendq failed q access");
            }
        }

        public async Task<bool> SendExpect(string strSend, string strExpect, int msTO = 1500)
        {
            StringBuilder SB = new StringBuilder();
            Write(strSend);
            // Only bytes queued after this clear are searched, so older output cannot match.
            X_util.X_Clear(qRXraw, 0);
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < msTO)
            {
                // Bytes build up across passes, so the expected text may span several reads; the
                // check runs after each byte, and false comes back after msTO ms, 1500 by default.
                while (qRXraw.Count > 0)
                {
                    if (qRXraw.TryDequeue(out byte b))
                        SB.Append((char)b);
                    if (SB.ToString().Contains(strExpect))
                        return true;
                }
                await Task.Delay(1);
            }
            return false;
        }

        /// <summary>
        /// Linear scan of the shared dictionary; gives the first entry with that serial, or null.
        /// </summary>
        public static clsIPdic SerialToIPdic(int serial)
        {
            foreach(clsIPdic x in dicWiFiRx.Values)
            {
                if(serial == x.serial)
                    return x;
            }
            return null;
        }
        private static async Task <bool> StartUdpQ_TX(UdpClient udp)
        {
            Stopwatch swPing = Stopwatch.StartNew();           
            while (WifiOn)
            {
                await Task.Delay(10);
                while (WifiTx.Count > 0)
                {
                    if (WifiTx.TryDequeue(out Packet p))
                    {
                        // A packet with no port set goes to TxPort.
                        if (p.Port <= 0) p.Port = TxPort;
                        var addrE = new IPEndPoint(p.IP, p.Port);
                        // Text goes out as ASCII, where characters outside it become '?'.
                        byte[] sendBytez = System.Text.Encoding.ASCII.GetBytes(p.Str);
                        udp.Send(sendBytez, sendBytez.Length, addrE);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("WifiTx dequeue failed" + p?.IP.ToString());
                    }
                }
                // Once a second each known sender is checked: after 10 s without data it is sent
                // ka on every check, and after 30 s it is also marked offline.
                if (swPing.ElapsedMilliseconds > 1000)
                {
                    swPing.Restart();
                    foreach (KeyValuePair<IPAddress, clsIPdic> kv in dicWiFiRx)
                    {
                        // For a sender last heard 12 s ago, sPing is 12: it stays Online but gets
                        // a ka packet on every one-second check until it answers.
                        double sPing = (DateTime.Now - kv.Value.lastWiFiRx).TotalSeconds;
                        if (sPing > 30)
                            kv.Value.Online = false;
                        if (sPing > 10)
                            WifiTx.Enqueue(new Packet("ka", kv.Value.IP));
                    }
                }
            }
            return true;
        }

        private static async Task <bool> UdpQ_RX_loop(UdpClient udp, Action uiUpdate = null)
        {
            Stopwatch swPing = Stopwatch.StartNew();
            while (WifiOn)
            {
                await Task.Delay(10);
                while (udp.Available > 0)
                {
                    // Drains every datagram waiting on the socket before the next 10 ms pause.
                    var result = await udp.ReceiveAsync();

                    Packet p = new Packet("", null)
                    { 
                        Str = System.Text.Encoding.ASCII.GetString(result.Buffer), 
                        IP = result.RemoteEndPoint.Address, 
                        Port = result.RemoteEndPoint.Port 
                    };

                    // An unknown sender is registered only after it sends a getConfig line with a
                    // nonzero serial; any other packet from it is dropped and a getConfig request
                    // is sent back.
                    if (!dicWiFiRx.ContainsKey(result.RemoteEndPoint.Address))
                    {
                        int serial = 0;
                        // The serial is read from the key/value lines of the reply; without the
                        // prefix, or with serial 0, it stays 0.
                        if (p.Str.StartsWith("getConfig "))
                        {
                            List<string> rlist = Util.lineSplit(p.Str);
                            serial = Util.keyToValInt("serial", rlist);
                        }
                        if(serial == 0)
                        {
                            WifiTx.Enqueue(new Packet("getConfig", result.RemoteEndPoint.Address));
                            continue;
                        }

                        var ipdic = new clsIPdic() { serial = serial, IP = p.IP };
                        dicWiFiRx.TryAdd(result.RemoteEndPoint.Address, ipdic);
                        if (uiUpdate != null) uiUpdate();
                    }
                    // Every packet, including the reply that registered the sender, goes into that
                    // sender's queue and refreshes its timestamp.
                    dicWiFiRx[result.RemoteEndPoint.Address].WiFiRxQ.Enqueue(p);
                    dicWiFiRx[result.RemoteEndPoint.Address].lastWiFiRx = DateTime.Now;
                    // A sender coming back from offline is marked online and sent ka at once.
                    if (dicWiFiRx[result.RemoteEndPoint.Address].Online == false)
                    {
                        dicWiFiRx[result.RemoteEndPoint.Address].Online = true;
                        WifiTx.Enqueue(new Packet("ka", result.RemoteEndPoint.Address));
                    }
                }
                if (swPing.ElapsedMilliseconds > 1000)
                {
                    swPing.Restart();
                    foreach (KeyValuePair<IPAddress, clsIPdic> kv in dicWiFiRx)
                    {
                        // Entries silent for over 10 s are removed, with one UI callback per
                        // removal; a removed sender has to register again through getConfig.
                        if ((DateTime.Now - kv.Value.lastWiFiRx).TotalSeconds > 10)
                        { 
                            // A failed removal is tried once more after 100 ms.
                            if (!dicWiFiRx.TryRemove(kv.Key, out clsIPdic removed))
                            {
                                await Task.Delay(100);
                                dicWiFiRx.TryRemove(kv.Key, out removed);
                            }
                            if (uiUpdate != null) uiUpdate();
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Registers senders the same way as UdpQ_RX_loop, but removes entries only after 30 s of
        /// silence.
        /// </summary>
        private static async Task<bool> UdpQ_RX_loop_old(UdpClient udp, Action uiUpdate = null)
        {
            Stopwatch swPing = Stopwatch.StartNew();
            while (WifiOn)
            {
                await Task.Delay(10);
                while (udp.Available > 0)
                {
                    var result = await udp.ReceiveAsync();

                    Packet p = new Packet("", null)
                    {
                        Str = System.Text.Encoding.ASCII.GetString(result.Buffer),
                        IP = result.RemoteEndPoint.Address,
                        Port = result.RemoteEndPoint.Port
                    };

                    if (!dicWiFiRx.ContainsKey(result.RemoteEndPoint.Address))
                    {
                        if (!p.Str.StartsWith("getConfig "))
                        {
                            WifiTx.Enqueue(new Packet("getConfig", result.RemoteEndPoint.Address));
                            continue;
                        }
                        List<string> rlist = Util.lineSplit(p.Str);
                        int serial = Util.keyToValInt("serial", rlist);
                        if(serial == 0)
                        {
                            WifiTx.Enqueue(new Packet("getConfig", result.RemoteEndPoint.Address));
                            continue;
                        }

                        var ipdic = new clsIPdic() { serial = serial, IP = p.IP };
                        dicWiFiRx.TryAdd(result.RemoteEndPoint.Address, ipdic);
                        if (uiUpdate != null) uiUpdate();
                    }
                    dicWiFiRx[result.RemoteEndPoint.Address].WiFiRxQ.Enqueue(p);
                    dicWiFiRx[result.RemoteEndPoint.Address].lastWiFiRx = DateTime.Now;
                    if (dicWiFiRx[result.RemoteEndPoint.Address].Online == false)
                    {
                        dicWiFiRx[result.RemoteEndPoint.Address].Online = true;
                        WifiTx.Enqueue(new Packet("ka", result.RemoteEndPoint.Address));
                    }
                }
                if (swPing.ElapsedMilliseconds > 1000)
                {
                    swPing.Restart();
                    foreach (KeyValuePair<IPAddress, clsIPdic> kv in dicWiFiRx)
                    {
                        if ((DateTime.Now - kv.Value.lastWiFiRx).TotalSeconds > 30)
                        {
                            if (!dicWiFiRx.TryRemove(kv.Key, out clsIPdic removed))
                            {
                                await Task.Delay(100);
                                dicWiFiRx.TryRemove(kv.Key, out removed);
                            }
                            if (uiUpdate != null) uiUpdate();
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The returned task completes only when the link stops, since it awaits both loops.
        /// </summary>
        public static async Task<bool> StartUdpQ(Action uiUpdate = null)
        {
            // Only one UDP link at a time: a call while WifiOn is set returns false at once.
            if (WifiOn) return false;
            // Forgets all senders, so each has to register again through getConfig.
            dicWiFiRx.Clear();
            ComUtil.wifiAddrRtn rtn = ComUtil.wifiAddr();
            // Needs an SSID and an IP address from the WiFi adapter; otherwise a message is shown,
            // false comes back and WifiOn stays clear.
            if (rtn.strSSID == "" || (rtn.ipAddr == IPAddress.None))
            {
                System.Windows.Forms.MessageBox.Show("network IP not found");
                return false;
            }
            ipLocal = rtn.ipAddr;
            ipMask = rtn.ipMask;
            ipBroadcast = rtn.ipBC;
            SSID = rtn.strSSID;
            BSSID  = rtn.strBSSID;
            if (uiUpdate != null) uiUpdate();
            // WifiOn is set before the loops start, so both pass their first check.
            WifiOn = true;
            UdpClient Udp = null;
            try
            {
                // Binds the local RxPort; packets are sent to devices on TxPort from this same
                // socket.
                Udp = new UdpClient(RxPort);
                // the broadcast address (txtTest_Broadcast) is sent to as well
                Udp.EnableBroadcast = true;
                if (uiUpdate != null) uiUpdate();
                Task<bool> rx = UdpQ_RX_loop(Udp, uiUpdate);
                Task<bool> tx = StartUdpQ_TX(Udp);

                // a loop that ends on a socket error ends the other one too
                await Task.WhenAny(rx, tx);
                WifiOn = false;
                // Waits for the other loop, which sees WifiOn false within about 10 ms, before the
                // socket is closed.
                await Task.WhenAll(rx, tx);
            }
            finally
            {
                // however the loops end (stopped, a socket error, the port in use), the socket is
                // closed and WifiOn cleared, so the link can be started again
                WifiOn = false;
                Udp?.Close();
            }
            Udp.Dispose();
            return true;
        }

        /// <summary>
        /// Default destination port for WifiTx packets; RxPort is the one bound locally.
        /// </summary>
        public const int TxPort = 60123;
        public const int RxPort = 60124;

        private async Task<int> RdWrLoopAsync()
        { 
            //port = ftdi port, com = RS232 port
            uint bytesRead = 0, bytesAvail = 0;
            // One buffer reused for every read, so a single read is capped at 9999 bytes.
            byte[] bA = new byte[9999];

            switch (Connect.comType)
            {
                case ComUtil.eComTypes.RS232:
                    if (com == null) return  RdWrLoopExit("com is null");
                    while (openState == E_OpenState.Open)
                    {               
                        // Polls BytesToRead instead of blocking, so each 10 ms pass can also send
                        // and notice Close.
                        bytesAvail = (uint)com.BytesToRead;
                        if (bytesAvail > 0)
                        {
                            if (bytesAvail > 9999) bytesAvail = 9999;
                            bytesRead = (uint)await com.BaseStream.ReadAsync(bA, 0, (int)bytesAvail);
                            rxLoadq(ref bA, (int)bytesRead);
                        }
                        txSendq();
                        await Task.Delay(10);
                    }
                    break;
                
                case ComUtil.eComTypes.FTDI:
                    while (openState == E_OpenState.Open)
                    {
                        // A failed status or zero bytes skips the read, but the send step still
                        // runs.
                        ftstatus = ftdi.GetRxBytesAvailable(ref bytesAvail);
                        if (ftstatus == FTD2XX_NET.FTDI.FT_STATUS.FT_OK && bytesAvail > 0)
                        {
                            if (bytesAvail > 9999) bytesAvail = 9999;
                            ftstatus = ftdi.Read(bA, bytesAvail, ref bytesRead);
                            rxLoadq(ref bA, (int)bytesRead);
                        }
                        txSendq();
                        await Task.Delay(10);
                    }
                    break;
                // WIFI has no loop here; its data moves through the static UDP loops.
                case ComUtil.eComTypes.WIFI:
                    break;

            }
            // Returns 0 in every case; an RS232 link with no port shows a message first.
            return RdWrLoopExit("");
        }
        public int WriteLn(string str)
        {
            // Adds LF only when it is missing: "x\n" is sent as is, and "x" as "x\n".
            if (str.EndsWith("\n"))
                return Write(str);
            return Write(str + "\n");
        }
        /// <summary>
        /// Returns 0 on success and 1 for a WIFI link, a link that is not Open, an RS232 exception,
        /// an FTDI error status or a short FTDI write.
        /// </summary>
        public int Write(string data)
        {
            if (Connect.comType == ComUtil.eComTypes.WIFI)
            {
                System.Windows.Forms.MessageBox.Show("Error:Write function called for WiFi");
                return 1;
            }
            if (openState != E_OpenState.Open) return 1;
            uint numBytes = 0;
            switch (Connect.comType)
            {
                case ComUtil.eComTypes.RS232:
                    try
                    {
                        com?.Write(data);                        
                    }
                    catch (Exception)
                    { return 1; }
                    break;
                case ComUtil.eComTypes.FTDI:
                    numBytes = 0;
                    ftstatus = ftdi.Write(data, data.Length, ref numBytes);
                    if (ftstatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) return 1;
                    // A partial FTDI write counts as a failure.
                    if (numBytes < data.Length) return 1;
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Sets the RTS line on either port type; ignored unless the link is Open.
        /// </summary>
        public void RTS(bool assert)
        {
            if (openState != E_OpenState.Open) return;
            switch (Connect.comType)
            {
                case ComUtil.eComTypes.RS232:
                    if (com != null) com.RtsEnable = assert;
                    break;
                case ComUtil.eComTypes.FTDI:
                    ftdi.SetRTS(assert);
                    break;
            }
        }
        public void DTR(bool assert)
        {
            if (openState != E_OpenState.Open) return;
            switch (Connect.comType)
            {
                case ComUtil.eComTypes.RS232:
                    if (com != null) com.DtrEnable = assert;
                    break;
                case ComUtil.eComTypes.FTDI:
                    ftdi.SetDTR(assert);
                    break;
            }
        }
        /// <summary>
        /// Being async void, it returns to the caller at its first delay and cannot be awaited. It
        /// holds DTR low and RTS high for 200 ms, then swaps them.
        /// </summary>
        public async void Esp32BL()
        {
            if (openState != E_OpenState.Open) return;
            DTR(false); RTS(true);
            await Task.Delay(200);
            DTR(true); RTS(false);
        }
        /// <summary>
        /// Drops both lines, raises RTS after 200 ms and DTR after another 200 ms; like Esp32BL it
        /// returns to the caller at the first delay.
        /// </summary>
        public async void Esp32Reset()
        {
            if (openState != E_OpenState.Open) return;
            DTR(false); RTS(false);
            await Task.Delay(200);
            RTS(true);
            await Task.Delay(200);
            DTR(true);
        }

        /// <summary>
        /// Shows msg if it is not empty and returns 0 as the read loop's result.
        /// </summary>
        internal static int RdWrLoopExit(string msg = "")
        {
            if (msg != "")          //show error message
                System.Windows.Forms.MessageBox.Show(msg);
            return 0;
        }

        /// <summary>
        /// On failure it closes the link and sets Closed before showing msg; rtn is passed through,
        /// so Open can return the call directly.
        /// </summary>
        private bool OpenExit(string msg, bool rtn = false)
        {
            if (rtn == false)      //not success
            {
                Close();
                openState = E_OpenState.Closed;
            }
            if (msg != "")          //show error message
                System.Windows.Forms.MessageBox.Show(msg);
            return rtn;             //rtn false
        }

        public bool Open()
        {
            // A second Open first ends the running link, so that one read loop serves the port.
            if (openState == E_OpenState.Open) { Close(); TqueByteRx?.Wait(200); }
            // Opening holds until the port is ready; the read loop tests for Open, so it cannot
            // start early.
            openState = E_OpenState.Opening;
            bool rtn = true; //start optimistic

            switch (Connect.comType)
            {
                case ComUtil.eComTypes.RS232:
                    if (Connect.ConnectString == "") return OpenExit("Open Failed: invalid RS232 port string", false);
                    // A BPS below 300 is taken as unset and becomes 19200.
                    if (Connect.BPS < 300) Connect.BPS = 19200;
                    com = new SerialPort(Connect.ConnectString, Connect.BPS);
                    com.NewLine = "\n";
                    com.ReadTimeout = cTimeOut;
                    com.WriteTimeout = cTimeOut;
                    try
                    {
                        if (com != null && com.IsOpen) com.Close();
                        com.Open();
                    }                   
                    catch (Exception ex)
                    {
                        return OpenExit("Open Failed:" + ex.ToString(), false);
                    }
                    break;
                case ComUtil.eComTypes.FTDI:
                    // Name fragments override the stored rate, and the last match wins: a name
                    // containing both micro and UCM ends at 19200.
                    if (Connect.Name.Contains("muDMS")) Connect.BPS = 250000;
                    if (Connect.Name.Contains("mu2DMS")) Connect.BPS = 250000;
                    if (Connect.Name.Contains("micro")) Connect.BPS = 1000000;
                    if (Connect.Name.Contains("UCM")) Connect.BPS = 19200;
                    if (Connect.Name.Contains("wDMS")) Connect.BPS = 115200;
                    if (Connect.BPS < 300) Connect.BPS = 19200;                    
                    try
                    {
                        if (ftdi.IsOpen) ftdi.Close();
                        // Opens by the device description held in ConnectString.
                        ftstatus = ftdi.OpenByDescription(Connect.ConnectString);
                        if (ftstatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                            return OpenExit("Open Failed:FTDI status", false);
                        ftdi.SetBaudRate((uint)Connect.BPS);
                        ftdi.SetTimeouts(2000, 2000);
                        ftdi.SetDataCharacteristics(8, 0, 0);
                        ftdi.SetFlowControl(0, 0, 0);
                        ftdi.SetDTR(true);
                        ftdi.SetRTS(true);
                    }
                    catch (Exception ex)
                    {
                        return OpenExit("Open Failed:" + ex.ToString(), false);
                    }
                    break;
                case ComUtil.eComTypes.WIFI:
                    // A WIFI link opens no port: it needs an assigned sender entry and a running
                    // UDP link.
                    if (Connect.IPdicVal == null) return OpenExit("open failed: IP not assigned",false);
                    if (WifiOn == false) return OpenExit("open failed: WiFi loop not running",false);
                    break;
                // Unknown types fall through to the generic failure below.
                default: rtn = false; break;
            }
            if (rtn == false) return OpenExit("Open Failed");
            // Clearing both queues here drops lines left from a previous link.
            X_util.X_Clear(qTX, 0);  //remove stale strings from old connection
            X_util.X_Clear(qRX, 0);
            openState = E_OpenState.Open;
            // The loop runs until openState leaves Open; Close ends it on its next pass.
            TqueByteRx = Task.Run(() => RdWrLoopAsync());
            return OpenExit("", true); //rtn true and no message
        }

        public bool Open(clsComConnect connect)
        {
            Connect.Copy(connect);
            return Open();
        }

        public bool Open(int BPS)
        {
            // Changes only the rate, then reopens with the current settings.
            Connect.BPS = BPS;
            return Open(Connect);
        }

        public void Close()
        {          
            // Closing first makes the read loop stop at its next state check.
            openState = E_OpenState.Closing;
            switch (Connect.comType)
            {
                case ComUtil.eComTypes.RS232:
                    // RS232 close errors are ignored, so the state still ends Closed.
                    try { if (com != null) com.Close(); }
                    catch (Exception) { }
                    break;
                case ComUtil.eComTypes.FTDI:
                    ftdi.Close();
                    break;
                case ComUtil.eComTypes.WIFI:
                    break;
            }
            X_util.X_Clear(qTX, 0);
            X_util.X_Clear(qRX, 0);
            openState = E_OpenState.Closed;
        }

        /// <summary>
        /// One per UDP sender: its serial, its IP, its queue of received packets, plus the time and
        /// online flag that the two loops use for keepalive and removal.
        /// </summary>
        public class clsIPdic
        {
            public int serial { get; set; }
            public ConcurrentQueue<Packet> WiFiRxQ { get; set; } = new ConcurrentQueue<Packet>();
            public DateTime lastWiFiRx { get; set; } = DateTime.Now;
            public bool Online { get; set; } = true;
            public IPAddress IP { get; set; } = IPAddress.Parse("0.0.0.0");
            public override string ToString()
            {
                return serial.ToString() + " " + IP.ToString();
            }
        }
    }
}
