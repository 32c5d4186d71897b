using FTD2XX_NET;
using ManagedNativeWifi;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SelleLin
{
    public static class ComUtil
    {
        public enum eComTypes { RS232, FTDI, WIFI }

        public class wifiAddrRtn
        {
            public Guid? netGuid { get; set; }
            public string strSSID { get; set; } = "";
            public string strBSSID { get; set; } = "";
            public IPAddress ipAddr { get; set; } = IPAddress.None;
            public IPAddress ipMask { get; set; } = IPAddress.None;
            public IPAddress ipBC { get; set; } = IPAddress.None;
            public List<(string strSSID, string strBSSID, int sigStrength)> lstSSID { get; set; } = new List<(string strSSID, string strBSSID, int sigStrength)>();

        }



        /// <remarks>
        /// 
        ///  ifconfig
        ///   -----
        ///   lan9      ip address                              (inet5 addr)                    [10.0.0.8/24] 
        ///   lan9    - dst addrs = eiter unicast or broadcast  (dstaddr or         broadcast)   [10.0.0.0/24]
        ///   lan9    - netmask                                 (or          mask)w/ hex format  [24=0xFF000000]
        ///   lo      - for loopback device
        /// 
        /// Propsed Code
        /// ------------
        ///   1) use NativeWifi url-info to return ip address of our wifi - only valid if we are in client mode which is our only mode!
        ///   1.5)   The wifi profile function returns all of the wifi instances in a list - need to pick out 
        ///            profile named "wDMSxxxxx*" (your name may very) - that is the wifi profile(s) to use (all gather together
        ///                                      any additional network profiles are just to fackup login issues)
        ///   2) match ip address to interface to find associated ip address and prefix digit
        /// 
        /// </remarks>
        public static wifiAddrRtn wifiAddr()
        {
            // fills the connected SSID, its BSSID and interface id, the IPv4 address and mask, and
            // the broadcast address computed from them.
            wifiAddrRtn rtn = new wifiAddrRtn();

            // we should only have one wifi profile that has "wDMSxxxxx" named in ssid.  Only one is "connected"

            foreach (ManagedNativeWifi.NetworkIdentifier ss in ManagedNativeWifi.NativeWifi.EnumerateConnectedNetworkSsids())
            {
                // an SSID starting with "wDMS" replaces whatever was picked before; otherwise the
                // first connected SSID is kept, so one sensor network wins over other connected
                // networks.
                if (ss.ToString().StartsWith("wDMS")) rtn.strSSID = ss.ToString();
                if (rtn.strSSID == "") rtn.strSSID = ss.ToString();
                //all other SSIDs are not connected
            }

            var networks = ManagedNativeWifi.NativeWifi.EnumerateBssNetworks();
            rtn.lstSSID.Clear();
            // lstSSID lists every network seen; the first entry of the connected one gives its
            // BSSID and interface.
            foreach (var network in networks)
            {
                rtn.lstSSID.Add((network.Ssid.ToString(), network.Bssid.ToString(), network.SignalStrength));
                if (network.Ssid.ToString() == rtn.strSSID && rtn.strBSSID == "")
                {
                    rtn.strBSSID = network.Bssid.ToString();
                    rtn.netGuid = network.Interface.Id;
                }
            }


            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                if ((n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) && (n.OperationalStatus == OperationalStatus.Up))
                {
                    string id = n.Id.ToUpper().Trim('{', '}');
                    // NetworkInterface.Id is a braced GUID and the native wifi interface id is a
                    // bare one, so braces are trimmed and both are upper-cased before comparing.
                    string guid = rtn.netGuid.ToString().ToUpper();
                    if (id == guid)
                    {
                        foreach (var ip in n.GetIPProperties().UnicastAddresses)
                        {
                            // only IPv4 addresses are kept; if the adapter has several, the last
                            // one found wins.
                            if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                rtn.ipAddr = ip.Address;
                                rtn.ipMask = ip.IPv4Mask;
                            }
                        }
                    }

                }
            }

            return Exit();
            wifiAddrRtn Exit()
            {
                byte[] ip = rtn.ipAddr.GetAddressBytes();
                byte[] msk = rtn.ipMask.GetAddressBytes();
                byte[] bc = new byte[4];
                // the loop follows the address length, with room for four bytes, so it relies on
                // an IPv4 address.
                for (int i = 0; i < ip.Length; i++)
                {
                    bc[i] = (byte)(ip[i] | (~msk[i]));
                }
                rtn.ipBC = new IPAddress(bc);
                return rtn;
            }
        }
        /// <summary>
        /// returns the signal strength of the last BSS entry whose SSID matches, or 0 when none is
        /// seen.
        /// </summary>
        public static int SigStrengthUpdate(string strSSID)
        {
            var connectedNetworks = ManagedNativeWifi.NativeWifi.EnumerateConnectedNetworkSsids();

            // Then, retrieve info about the BSS networks (a.k.a. access points)
            // that are currently broadcasting around us.
            var networks = ManagedNativeWifi.NativeWifi.EnumerateBssNetworks();
            int sigStrength = 0;
            foreach (var network in networks)
            {
                if (network.Ssid.ToString() == strSSID)
                {
                    sigStrength = network.SignalStrength;
                }
            }
            return sigStrength;
        }

        public static List<clsComConnect> g_coms { get; set; } = new List<clsComConnect>();                // list of comports available

        /// <summary>
        /// rates offered when no list is given; cmbGetBPS falls back to 19200 when nothing is
        /// selected.
        /// </summary>
        public static int[] BPSlistDefault = new int[] { 9600, 19200, 38400, 57600, 62500, 115200, 125000, 200000, 250000, 1000000 };

        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string dllToLoad);


        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hModule);

        public static bool FTDIflag = false;


        public static bool AddCmbBox(ComboBox cmb)
        {
            if (cmb == null) return false;

            // a box is registered once, so repeated calls don't fill it twice after each scan.
            if (!g_cmbBox.Exists(val => val == cmb)) g_cmbBox.Add(cmb);
            return true;
        }

        public static List<ComboBox> g_cmbBox { get; set; } = new List<ComboBox>(); // list of combo boxes we want automatically updated here

        public static void FindComs_RS()
        {

            // only RS232 entries are dropped before rescanning, leaving FTDI and wifi entries in
            // place.
            g_coms = g_coms.FindAll(c => c.comType != eComTypes.RS232);
            foreach (string s in SerialPort.GetPortNames())
            {
                clsComConnect c = new clsComConnect();
                c.Name = "COM: " + s;
                c.ShortName = s;
                c.ConnectString = s;
                c.comType = eComTypes.RS232;
                g_coms.Add(c);
            }
        }

        public static void FindComs_FTDI()
        {
            // only FTDI devices whose description starts with one of the listed names are added;
            // other FTDI devices are ignored.
            g_coms = g_coms.FindAll(c => c.comType != eComTypes.FTDI);

            FTDI usbPort = new FTDI();
            uint ftdiDeviceCount = 0;
            List<FTDI.FT_DEVICE_INFO_NODE> Comnodes = new List<FTDI.FT_DEVICE_INFO_NODE>();
            usbPort.GetNumberOfDevices(ref ftdiDeviceCount);
            FTDI.FT_DEVICE_INFO_NODE[] nodes = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];
            usbPort.GetDeviceList(nodes);
            foreach (FTDI.FT_DEVICE_INFO_NODE n in nodes)
            {
                if (n.Description.TrimStart().StartsWith("muDMS") || n.Description.TrimStart().StartsWith("mu2DMS") || n.Description.TrimStart().StartsWith("bDMS") || n.Description.TrimStart().StartsWith("microDMS")
                    || n.Description.TrimStart().StartsWith("wDMS") || n.Description.TrimStart().StartsWith("Welralor") || n.Description.TrimStart().StartsWith("UCM") || n.Description.TrimStart().StartsWith("wDMS"))
                {
                    clsComConnect c = new clsComConnect();
                    c.Name = "USB: " + n.Description;
                    c.ShortName = n.Description;
                    c.ConnectString = n.Description;
                    c.comType = eComTypes.FTDI;
                    g_coms.Add(c);
                }
            }
        }

        public static void cmbBPSlist(ComboBox cmb, int[] bpsList = null)
        {
            // the current rate is read before Clear, which resets the selection; if the rate isn't
            // in the new list IndexOf gives -1 and nothing is selected.
            int bps = cmbGetBPS(cmb);
            cmb.Items.Clear();
            if (bpsList == null)
            {
                foreach (int rate in BPSlistDefault) cmb.Items.Add(rate);
                cmb.SelectedIndex = Array.IndexOf(BPSlistDefault, bps);
                return;
            }
            foreach (int rate in bpsList) cmb.Items.Add(rate);
            cmb.SelectedIndex = Array.IndexOf(bpsList, bps);
        }

        public static int cmbGetBPS(ComboBox cmb)
        {
            if (cmb.SelectedIndex < 0 || cmb.SelectedItem == null) return 19200;
            return (int)cmb.SelectedItem;
        }

        private static bool inProg_FindComsAsync { get; set; } = false;

        public static async Task FindComsAsync()
        {
            // a second call while a scan is running returns at once instead of starting another
            // scan.
            if (inProg_FindComsAsync) return;
            inProg_FindComsAsync = true;

            // probing for FTD2XX.DLL first means the FTDI scan runs only when the native library
            // can be loaded; the handle is freed straight away as it only served as a check.
            IntPtr ptrDll = LoadLibrary("FTD2XX.DLL"); // if this is not loaded, the .NET2XX will cause theuknown crash - so we user our find our own
            if (ptrDll == IntPtr.Zero) FTDIflag = false;
            else FTDIflag = true;
            FreeLibrary(ptrDll);

            // each registered box is shown yellow with "Scanning..." during the scan; its colour
            // is saved so it can be put back afterwards.
            Color[] cmbBcolor = new Color[g_cmbBox.Count];

            for (int i = 0; i < g_cmbBox.Count(); i++)
            {
                g_cmbBox[i].Items.Clear();
                g_cmbBox[i].DropDownStyle = ComboBoxStyle.DropDown;
                g_cmbBox[i].Text = "Scanning...";
                cmbBcolor[i] = g_cmbBox[i].BackColor;
                g_cmbBox[i].BackColor = Color.Yellow;
            }
            g_coms.Clear();
            // the port scan runs off the UI thread; the boxes are refilled only after the await,
            // back on the caller's context.
            await Task.Run(() => // find COM ports
            {
                FindComs_RS();
                if (FTDIflag) FindComs_FTDI();
            });
            for (int i = 0; i < g_cmbBox.Count(); i++)
            {
                g_cmbBox[i].BackColor = cmbBcolor[i];
                g_cmbBox[i].Text = "";
                // going back to DropDownList only after Text is cleared stops "Scanning..." from
                // being left as typed text.
                g_cmbBox[i].DropDownStyle = ComboBoxStyle.DropDownList;
                g_cmbBox[i].Items.AddRange(g_coms.ToArray());
                if (g_cmbBox[i].Items.Count > 0) g_cmbBox[i].SelectedIndex = 0;

            }




            inProg_FindComsAsync = false;
        }

        /// <summary>
        /// supports wifi connection
        /// </summary>
        public class clsWifi
        {

            public static ConcurrentQueue<Packet> WifiRx { get; set; } = new ConcurrentQueue<Packet>();
            public static ConcurrentQueue<Packet> WifiTx { get; set; } = new ConcurrentQueue<Packet>();
            public static bool WifiOn = false;                      // signals start/stop of thread




            public static int TxPort = 60123;
            public static int RxPort = 60124;        // this is port matching the packet program usage


            public static async Task<bool> StartUdp(bool swapTxRx = false)
            {   // wifi is converted to a datagram IP:Port/str format, any arbitrary thread can add "Str" for the IP/port - if IP="any"
                // then the targeted HSG, otherwise a targeted specific other IP as a typical datagram function
                //
                // this full set with the queues allow loose (per-hsg-host type identification via enqueing Packets on the TX queue
                // as well as processing on the Rx queue) mechanism to integrate a thread safe means to send/receive datagram
                // packets which can be processed per typical hsg host approach

                if (WifiOn) return false;                                // don't start another instance of it
                // WifiOn both blocks a second loop and is the flag that stops this one; setting it
                // false ends the loop at its next pass.
                WifiOn = true;                                           // they may call multiple times
                // swapping exchanges the static ports for good, so a later start sees them already
                // swapped.
                if (swapTxRx == true) Util.swap(ref TxPort, ref RxPort); // this allows me to use a different set of port numbers
                                                                         //    for my command interface convenience


                UdpClient Udp = null;
                try
                {
                    Udp = new UdpClient(RxPort);
                    // a packet may go to a broadcast address
                    Udp.EnableBroadcast = true;

                    while (WifiOn)
                    {
                        // incoming datagrams are drained first and read as ASCII, along with the
                        // sender address and port, then put on WifiRx for other threads.
                        while (Udp.Available > 0)
                        {
                            UdpReceiveResult result = await Udp.ReceiveAsync();
                            Packet t = new Packet { IP = result.RemoteEndPoint.Address, Port = result.RemoteEndPoint.Port, Str = Encoding.ASCII.GetString(result.Buffer) };
                            WifiRx.Enqueue(t);
                        }
                        while (WifiTx.Count > 0)
                        {
                            if (WifiTx.TryDequeue(out Packet p))
                            {
                                // a packet queued with port 0 is sent to TxPort.
                                if (p.Port == 0) p.Port = TxPort;
                                IPEndPoint anyIP = new IPEndPoint(p.IP, p.Port);
                                byte[] q = Encoding.ASCII.GetBytes(p.Str);
                                Udp.Send(q, q.Length, anyIP);
                            }
                        }
                        // the 10 ms wait keeps this polling loop from spinning the CPU between checks.
                        await Task.Delay(10);
                    }
                }
                finally
                {
                    // however the loop ends (stopped, a socket error, the port in use), the port
                    // is freed and WifiOn cleared, so the link can be started again
                    WifiOn = false;
                    Udp?.Close();
                }
                return true;
            }
        }
    }
    public class clsComConnect
    {
        public string Name { get; set; } = "";
        public string ShortName { get; set; } = "";
        public string ConnectString { get; set; } = "";
        public ComUtil.eComTypes comType { get; set; }
        public int BPS { get; set; } = 19200;
        public clsCom.clsIPdic IPdicVal { get; set; }
        public ComboBox Cmb { get; set; }

        public clsComConnect() { }


        /// <summary>
        /// When COM list is established, we need to track which combo box this represents, passed in as a ref
        /// </summary>
        /// <param name="cmb"></param>
        public clsComConnect(ComboBox cmb)
        {
            if (cmb == null) return;
            if (cmb.SelectedIndex >= 0 && cmb.SelectedItem != null)
            {
                // takes the values of the box's current selection, so the new object starts with
                // that port's settings.
                Copy((clsComConnect)cmb.SelectedItem);
            }
            Cmb = cmb;
        }

        /// <summary>
        /// Copy the values of the passed  clsComConnect instance into this instances member variables
        /// </summary>
        /// <param name="comcon"></param>
        public clsComConnect(clsComConnect comcon) => Copy(comcon); //reference copies

        public void Copy(clsComConnect c)
        {
            if (c != null)
            {
                this.BPS = c.BPS;
                this.ConnectString = c.ConnectString;
                this.Name = c.Name;
                this.ShortName = c.ShortName;
                this.comType = c.comType;
                this.Cmb = c.Cmb;
                this.IPdicVal = c.IPdicVal;
            }
            else
            {
                // a null source resets only the connect string and type; the other fields keep
                // their values.
                ConnectString = "";
                comType = ComUtil.eComTypes.RS232;
            }

        }
        public override string ToString()
        {
            // combo boxes list these objects, so Name is the text the user sees.
            return Name;
        }
    }
    public class rtnWfiNet
    {
        public string SSID { get; set; } = "";
        public string BSSID { get; set; } = "";
        public int SigStrengh { get; set; }
        public bool LowSpeed { get; set; } = false;
        public float Band { get; set; } = 0;
    }


}
