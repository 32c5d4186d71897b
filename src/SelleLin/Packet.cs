using System.Net;

namespace SelleLin
{
    /// <summary>
    /// One datagram: text, address and port. A port of 0 or less means the device's TxPort.
    /// </summary>
    public class Packet
    {
        public string Str { get; set; } = "";
        public IPAddress IP { get; set; }
        public int Port { get; set; }

        public Packet() { }
        public Packet(string str, IPAddress ip, int port = 0)
        {
            Str = str;
            IP = ip;
            Port = port;
        }
    }
}
