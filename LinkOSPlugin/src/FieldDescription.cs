/*
 * Settable holder of one variable field's number and name.
 */
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    public class FieldDescription : IFieldDescription
    {
        public string FieldName { get; set; }

        public int FieldNumber { get; set; }
    }
}
