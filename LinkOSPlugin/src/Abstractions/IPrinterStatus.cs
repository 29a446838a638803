/*
 * Read-only contracts for a printer status reading and for a numbered, named variable field of a
 * format.
 */
namespace LinkOS.Plugin.Abstractions
{
    public interface IPrinterStatus
    {
        bool IsReadyToPrint { get; }

        int NumberOfFormatsInReceiveBuffer { get; }
    }

    public interface IFieldDescription
    {
        string FieldName { get; }

        int FieldNumber { get; }
    }
}
