// Stand-in for the FTDI D2XX .NET wrapper (FTD2XX_NET.FTDI). No FTDI driver or device is on this
// machine: the stand-in finds no device, and opening one fails. Only the members SelleLin calls.
namespace FTD2XX_NET
{
    /// <summary>
    /// GetDeviceList leaves the given array as it is, where the real wrapper fills its nodes.
    /// IsOpen never turns true, so each setter, Read and Write returns FT_DEVICE_NOT_OPENED.
    /// </summary>
    public class FTDI
    {
        public enum FT_STATUS { FT_OK = 0, FT_INVALID_HANDLE, FT_DEVICE_NOT_FOUND, FT_DEVICE_NOT_OPENED, FT_IO_ERROR }

        public class FT_DEVICE_INFO_NODE
        {
            public string Description { get; set; } = "";
        }

        public bool IsOpen { get; private set; }

        public FT_STATUS GetNumberOfDevices(ref uint devcount) { devcount = 0; return FT_STATUS.FT_OK; }
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist) { return FT_STATUS.FT_OK; }
        public FT_STATUS OpenByDescription(string description) { IsOpen = false; return FT_STATUS.FT_DEVICE_NOT_FOUND; }
        public FT_STATUS Close() { IsOpen = false; return FT_STATUS.FT_OK; }
        public FT_STATUS SetBaudRate(uint baudRate) { return Closed(); }
        public FT_STATUS SetTimeouts(uint readTimeout, uint writeTimeout) { return Closed(); }
        public FT_STATUS SetDataCharacteristics(byte dataBits, byte stopBits, byte parity) { return Closed(); }
        public FT_STATUS SetFlowControl(ushort flowControl, byte xon, byte xoff) { return Closed(); }
        public FT_STATUS SetDTR(bool enable) { return Closed(); }
        public FT_STATUS SetRTS(bool enable) { return Closed(); }
        public FT_STATUS GetRxBytesAvailable(ref uint rxQueue) { rxQueue = 0; return Closed(); }
        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead) { numBytesRead = 0; return Closed(); }
        public FT_STATUS Write(string dataBuffer, int numBytesToWrite, ref uint numBytesWritten) { numBytesWritten = 0; return Closed(); }

        private FT_STATUS Closed() { return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED; }
    }
}
