/*
 * Turns a connection string into a plug-in connection. The single ConnectionBuilder hands the
 * string to the Zebra SDK's builder and wraps the result in ConnectionImplementation, whose
 * members forward to that wrapped connection. Build does not open it, so callers call Open before
 * any other use.
 */
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    /// <summary>
    /// Builds connections from strings such as "BT:&lt;mac&gt;", "TCP:&lt;address&gt;" or "USB:&lt;device&gt;".
    /// </summary>
    public class ConnectionBuilder
    {
        public static ConnectionBuilder Current { get; } = new ConnectionBuilder();

        private ConnectionBuilder()
        {
        }

        public IConnection Build(string connectionString)
        {
            ConnectionImplementation connection = new ConnectionImplementation();
            connection.Initialize(Zebra.Sdk.Comm.ConnectionBuilder.Build(connectionString));
            return connection;
        }
    }

    internal class ConnectionImplementation : IConnection
    {
        internal Zebra.Sdk.Comm.IConnection InternalConnection { get; private set; }

        public bool IsConnected
        {
            get { return InternalConnection.IsConnected; }
        }

        internal void Initialize(object OSConnection)
        {
            // The as cast leaves InternalConnection null for anything that is not a Zebra
            // connection, and every member then throws NullReferenceException.
            InternalConnection = OSConnection as Zebra.Sdk.Comm.IConnection;
        }

        public void Open()
        {
            InternalConnection.Open();
        }

        public void Close()
        {
            InternalConnection.Close();
        }

        public void Write(byte[] data)
        {
            InternalConnection.Write(data);
        }
    }
}
