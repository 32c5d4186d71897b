// Stand-in for ManagedNativeWifi (the Windows WLAN API wrapper). The WLAN radio is a device, and
// no machine here has one: the stand-in reports the networks listed in the file that the setting
// WDMS_WLAN_FILE (environment) names, and none without it. One network a line:
//   ssid;bssid;signal[;connected]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ManagedNativeWifi
{
    public class NetworkIdentifier
    {
        private readonly string value;
        public NetworkIdentifier(string value) { this.value = value; }
        public override string ToString() { return value; }
    }

    public class InterfaceInfo
    {
        public Guid Id { get; set; }
    }

    public class BssNetworkPack
    {
        public InterfaceInfo Interface { get; set; } = new InterfaceInfo();
        public NetworkIdentifier Ssid { get; set; } = new NetworkIdentifier("");
        public NetworkIdentifier Bssid { get; set; } = new NetworkIdentifier("");
        public int SignalStrength { get; set; }
        public bool Connected { get; set; }
    }

    public static class NativeWifi
    {
        // the one (listed) interface every network of the file is seen on
        private static readonly Guid interfaceId = new Guid("5f1c2d7e-0000-4000-8000-000000000001");

        public static IEnumerable<NetworkIdentifier> EnumerateConnectedNetworkSsids()
        {
            return EnumerateBssNetworks().Where(n => n.Connected).Select(n => n.Ssid).ToList();
        }

        public static IEnumerable<BssNetworkPack> EnumerateBssNetworks()
        {
            List<BssNetworkPack> list = new List<BssNetworkPack>();
            string file = Environment.GetEnvironmentVariable("WDMS_WLAN_FILE");
            if (string.IsNullOrEmpty(file) || !File.Exists(file)) return list;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split(';');
                if (f.Length < 3 || !int.TryParse(f[2].Trim(), out int signal)) continue;
                list.Add(new BssNetworkPack
                {
                    Interface = new InterfaceInfo { Id = interfaceId },
                    Ssid = new NetworkIdentifier(f[0].Trim()),
                    Bssid = new NetworkIdentifier(f[1].Trim()),
                    SignalStrength = signal,
                    Connected = f.Length > 3 && f[3].Trim() == "connected"
                });
            }
            return list;
        }
    }
}
