// Stand-in for the 32feet Bluetooth library (InTheHand.Net): only the members the program calls.
// A manikin is a loopback TCP port (see stubs/Manikin); discovery lists the manikins that the
// environment variable MANIKINS names, e.g. "CPTA-01=5001;CPTA-02=5002" (name=port, in that order).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using InTheHand.Net.Bluetooth;

namespace InTheHand.Net
{
    /// <summary>Holds the manikin's loopback port in place of a 48-bit radio address.</summary>
    public class BluetoothAddress
    {
        internal readonly long Value;
        public BluetoothAddress(long address) { Value = address; }
        public override string ToString() { return Value.ToString(); }
    }

    public class BluetoothEndPoint
    {
        internal readonly BluetoothAddress Address;
        /// <summary>
        /// The service Guid is ignored and not kept, unlike 32feet's BluetoothEndPoint, which
        /// stores it as its Service.
        /// </summary>
        public BluetoothEndPoint(BluetoothAddress address, Guid service) { Address = address; }
    }
}

namespace InTheHand.Net.Bluetooth
{
    public static class BluetoothService
    {
        public static readonly Guid SerialPort = new Guid("00001101-0000-1000-8000-00805F9B34FB");
        public static readonly Guid RFCommProtocol = new Guid("00000003-0000-1000-8000-00805F9B34FB");
    }

    public class ServiceRecord { }
}

namespace InTheHand.Net.Sockets
{
    public class BluetoothClient : IDisposable
    {
        Socket socket;
        SocketException error;

        public bool Connected { get { return socket != null && socket.Connected; } }

        public BluetoothDeviceInfo[] DiscoverDevicesInRange()
        {
            List<BluetoothDeviceInfo> list = new List<BluetoothDeviceInfo>();
            foreach (string pair in (Environment.GetEnvironmentVariable("MANIKINS") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] item = pair.Split('=');
                list.Add(new BluetoothDeviceInfo(item[0].Trim(), new BluetoothAddress(long.Parse(item[1]))));
            }
            return list.ToArray();
        }

        /// <summary>Connects on a pool thread, then calls back once with Connected already set.</summary>
        public IAsyncResult BeginConnect(BluetoothAddress address, Guid service, AsyncCallback callback, object state)
        {
            Task task = Task.Factory.StartNew(s => Open(address), state);
            task.ContinueWith(t => callback(t));
            return task;
        }

        public void EndConnect(IAsyncResult result)
        {
            if (error != null)
                throw error;
        }

        public void Connect(BluetoothEndPoint remoteEP)
        {
            Open(remoteEP.Address);
            EndConnect(null);
        }

        void Open(BluetoothAddress address)
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                s.Connect(IPAddress.Loopback, (int)address.Value);
                socket = s;
            }
            catch (SocketException ex)
            {
                s.Close();
                error = ex;
            }
        }

        public NetworkStream GetStream() { return new FrameStream(socket); }

        public void Close() { if (socket != null) socket.Close(); }

        public void Dispose() { Close(); }

        /// <summary>Owns the socket and hands back one 12-byte frame per Read, as an RFCOMM packet would.</summary>
        class FrameStream : NetworkStream
        {
            public FrameStream(Socket socket) : base(socket, true) { }

            public override int Read(byte[] buffer, int offset, int size)
            {
                // Each Read blocks until 12 bytes (or size, if smaller) have arrived or the peer
                // closes, whereas a NetworkStream read returns as soon as any data is available,
                // up to size.
                int total = 0, want = Math.Min(size, 12), n;
                while (total < want && (n = base.Read(buffer, offset + total, want - total)) > 0)
                    total += n;
                return total;
            }
        }
    }

    public class BluetoothDeviceInfo
    {
        internal BluetoothDeviceInfo(string name, BluetoothAddress address)
        {
            DeviceName = name;
            DeviceAddress = address;
        }
        public string DeviceName { get; private set; }
        public BluetoothAddress DeviceAddress { get; private set; }
        /// <summary>
        /// This is always true here, whereas in 32feet it tells whether the device is paired.
        /// </summary>
        public bool Authenticated { get { return true; } }
        public Guid[] InstalledServices { get { return new[] { BluetoothService.SerialPort }; } }
        public ServiceRecord[] GetServiceRecords(Guid service) { return new ServiceRecord[0]; }
    }
}
