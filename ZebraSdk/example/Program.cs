/*
 * Exercises the Zebra SDK settings API against an in-memory device instead of a printer.
 * NewJavaDevice builds a Java SettingsDevice through JNI and fills it from the printerSettings
 * table. Main wraps that device as IDevice, then reads settings, checks candidate values, writes
 * single and multiple settings, tries a write to a read-only setting and prints a certificate
 * signing request. Show prints any returned map sorted by key, so the output order is stable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Zebra.Sdk.Device;
using Zebra.Sdk.Settings;
using Zebra.Sdk.Util.Internal;

namespace ZebraSdkExample
{
    public static class Program
    {
        /// <summary>
        /// Each entry holds a name, type, range, initial value, and read-only and write-only flags,
        /// passed to addSetting in that order. One entry is read-only and one is write-only, so
        /// both cases can be shown.
        /// </summary>
        static readonly (string Name, string Type, string Range, string Value, bool ReadOnly, bool WriteOnly)[] printerSettings =
        {
            ("print.tone", "integer", "0-30", "15", false, false),
            ("device.friendly_name", "string", "1-17", "Counter-1", false, false),
            ("device.languages", "enum", "zpl,line_print,hybrid_xml_zpl", "hybrid_xml_zpl", false, false),
            ("device.unique_id", "string", "0-32", "52J162701398", true, false),
            ("wlan.wpa.psk", "string", "8-63", "initial-key", false, true),
        };

        public static void Main()
        {
            // TransferLocalRef lets the managed wrapper take over the local reference that
            // NewObject returned, so it is not deleted here.
            IDevice device = Java.Lang.Object.GetObject<IDevice>(NewJavaDevice(), JniHandleOwnership.TransferLocalRef);

            Console.WriteLine("Available: " + string.Join(", ", device.AvailableSettings.OrderBy(n => n)));
            foreach (KeyValuePair<string, Setting> s in device.AllSettings.OrderBy(s => s.Key))
                Console.WriteLine("  {0}: type={1} range={2} value='{3}' readOnly={4} writeOnly={5}", s.Key, s.Value.Type, s.Value.Range, s.Value.Value, device.IsSettingReadOnly(s.Key), device.IsSettingWriteOnly(s.Key));
            Console.WriteLine("print.tone = {0} ({1}, {2})", device.GetSettingValue("print.tone"), device.GetSettingType("print.tone"), device.GetSettingRange("print.tone"));
            Console.WriteLine("Several: " + Show(device.GetSettingsValues(new List<string> { "device.languages", "device.unique_id" })));

            // The three candidates lie inside the 0-30 integer range, above it, and outside whole
            // numbers.
            foreach (string tone in new[] { "28", "31", "2.5" })
                Console.WriteLine("print.tone {0} valid: {1}", tone, device.IsSettingValid("print.tone", tone));
            device.SetSetting("print.tone", "28");
            // wlan.wpa.psk is flagged write-only in the table, so its value is set here but not
            // meant to be read back.
            device.SetSettings(new Dictionary<string, string> { ["device.friendly_name"] = "Warehouse", ["wlan.wpa.psk"] = "s3cret-pass" });
            Console.WriteLine("Processed: " + Show(device.ProcessSettingsViaMap(new Dictionary<string, string> { ["device.languages"] = "zpl", ["print.tone"] = "" })));
            try
            {
                // device.unique_id is flagged read-only in the table; a SettingsException from
                // this write is caught and printed, so Main carries on.
                device.SetSetting("device.unique_id", "X");
            }
            catch (SettingsException e)
            {
                Console.WriteLine("Refused: " + e.Message);
            }
            Console.WriteLine("All values: " + Show(device.AllSettingValues));

            // The request fields are only filled and printed; nothing here passes them to the
            // device. Uid repeats the device.unique_id value from the table.
            CertificateSigningRequestInfo csr = new CertificateSigningRequestInfo
            {
                CommonName = "printer01.example.com",
                OrganizationName = "Example Trading",
                OrganizationUnitName = "Logistics",
                CompanyStreetAddress = "12 Harbour Road",
                CompanyCity = "Amman",
                CompanyState = "Amman",
                CompanyPostalCode = "11118",
                CompanyCountry = "JO",
                CompanyEmailAddress = "it@example.com",
                CompanyPhoneNumber = "+962-6-5550100",
                Uid = "52J162701398",
                Csr = "-----BEGIN CERTIFICATE REQUEST-----",
            };
            Console.WriteLine("CSR: CN={0}, O={1}, OU={2}, street={3}, city={4}, state={5}, postal={6}, country={7}, email={8}, phone={9}, uid={10}, csr={11}",
                csr.CommonName, csr.OrganizationName, csr.OrganizationUnitName, csr.CompanyStreetAddress, csr.CompanyCity, csr.CompanyState,
                csr.CompanyPostalCode, csr.CompanyCountry, csr.CompanyEmailAddress, csr.CompanyPhoneNumber, csr.Uid, csr.Csr);
        }

        static IntPtr NewJavaDevice()
        {
            IntPtr jclass = JNIEnv.FindClass("com/zebra/sdk/device/internal/SettingsDevice");
            IntPtr device = JNIEnv.NewObject(jclass, JNIEnv.GetMethodID(jclass, "<init>", "()V"));
            // The signature is four strings followed by two booleans, matching the JValue
            // arguments in CallVoidMethod; any mismatch would fail the method lookup or the call.
            IntPtr addSetting = JNIEnv.GetMethodID(jclass, "addSetting", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V");
            foreach (var s in printerSettings)
            {
                IntPtr[] text = { JNIEnv.NewString(s.Name), JNIEnv.NewString(s.Type), JNIEnv.NewString(s.Range), JNIEnv.NewString(s.Value) };
                JNIEnv.CallVoidMethod(device, addSetting, new JValue(text[0]), new JValue(text[1]), new JValue(text[2]), new JValue(text[3]), new JValue(s.ReadOnly), new JValue(s.WriteOnly));
                // Frees the four string local references on each pass, because local references
                // pile up inside a loop until the native frame returns.
                Array.ForEach(text, JNIEnv.DeleteLocalRef);
            }
            JNIEnv.DeleteGlobalRef(jclass);
            return device;
        }

        static string Show(IDictionary<string, string> values)
        {
            // Sorting by key makes the output independent of the map's own order.
            return string.Join(", ", values.OrderBy(v => v.Key).Select(v => v.Key + "=" + v.Value));
        }
    }
}
