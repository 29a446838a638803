namespace LinkOS.Plugin.Abstractions
{
    /// <summary>
    /// A link to one printer, made by ConnectionBuilder.Current.
    /// </summary>
    public interface IConnection
    {
        bool IsConnected { get; }

        void Open();

        void Close();

        void Write(byte[] data);
    }
}
