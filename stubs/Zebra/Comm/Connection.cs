// Stand-in for the printer SDK's connections (Zebra.Sdk.Comm): "BT:", "TCP:" or "USB:" and an
// address; the address names the printer's folder (see PrinterDevice).
using System;

namespace Zebra.Sdk.Comm
{
    public interface IConnection
    {
        bool IsConnected { get; }

        void Open();

        void Close();

        void Write(byte[] data);
    }

    public class ConnectionException : Java.Lang.Exception
    {
        public ConnectionException(string message) : base(message)
        {
        }
    }

    public static class ConnectionBuilder
    {
        private static readonly string[] Prefixes = { "BT", "TCP", "USB" };

        /// <summary>
        /// Every prefix, and an address with none, gives the same connection to a printer folder
        /// here, where the SDK builds a Bluetooth, TCP or USB connection by prefix.
        /// </summary>
        public static IConnection Build(string description)
        {
            string[] parts = description.Split(':', 2);
            string address = parts.Length == 2 && Array.IndexOf(Prefixes, parts[0].ToUpperInvariant()) >= 0 ? parts[1] : description;
            if (address.IndexOfAny(new[] { '/', '\\' }) >= 0 || address.Trim('.').Length == 0)
            {
                throw new ConnectionException("Invalid printer address: " + description);
            }
            return new PrinterConnection(address);
        }
    }

    internal class PrinterConnection : IConnection
    {
        private readonly PrinterDevice device;

        internal PrinterConnection(string address)
        {
            device = new PrinterDevice(address);
        }

        public bool IsConnected { get; private set; }

        public void Open()
        {
            if (!device.Reachable)
            {
                throw new ConnectionException("Could not connect to printer " + device.Address);
            }
            IsConnected = true;
        }

        public void Close()
        {
            IsConnected = false;
        }

        public void Write(byte[] data)
        {
            Device.Receive(data);
        }

        internal PrinterDevice Device
        {
            get
            {
                if (!IsConnected)
                {
                    throw new ConnectionException("The connection to " + device.Address + " is not open");
                }
                if (!device.Reachable)
                {
                    IsConnected = false;
                    throw new ConnectionException("Lost the connection to printer " + device.Address);
                }
                return device;
            }
        }
    }
}
