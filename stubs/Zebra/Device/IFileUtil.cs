// Stand-in for the printer SDK's file utility (Zebra.Sdk.Device.IFileUtil): files kept on the printer.
namespace Zebra.Sdk.Device
{
    public interface IFileUtil
    {
        string[] RetrieveFileNames();

        string[] RetrieveFileNames(string[] extensions);

        void SendFileContents(string filePath);
    }
}
