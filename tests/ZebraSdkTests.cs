/*
 * Tests the managed Zebra SDK bindings against real Java objects created through raw JNI calls.
 * NewJava builds any class with its no-argument constructor and returns a local reference that the
 * caller owns. NewDevice fills a settings device with four settings and hands that reference to a
 * managed wrapper. The tests check that reads, writes, validation, access flags and errors all
 * come from the Java side, and that wrappers refuse handles of the wrong Java class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Xunit;
using Zebra.Sdk.Device;
using Zebra.Sdk.Settings;
using Zebra.Sdk.Util.Internal;

public class ZebraSdkTests
{
    static IntPtr NewJava(string className)
    {
        // JNIEnv.FindClass returns a global reference, so it is freed with DeleteGlobalRef once
        // the instance exists.
        IntPtr jclass = JNIEnv.FindClass(className);
        IntPtr instance = JNIEnv.NewObject(jclass, JNIEnv.GetMethodID(jclass, "<init>", "()V"));
        JNIEnv.DeleteGlobalRef(jclass);
        return instance;
    }

    static IDevice NewDevice()
    {
        IntPtr device = NewJava("com/zebra/sdk/device/internal/SettingsDevice");
        IntPtr jclass = JNIEnv.GetObjectClass(device);
        IntPtr add = JNIEnv.GetMethodID(jclass, "addSetting", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V");
        // Each row holds name, type, range, initial value and access. "r" makes a setting
        // read-only and "w" makes it write-only, through the two boolean arguments that match ZZ
        // in the signature.
        foreach (string[] s in new[] { new[] { "print.tone", "integer", "0-30", "15", "" }, new[] { "device.languages", "enum", "zpl,line_print", "zpl", "" },
            new[] { "device.unique_id", "string", "0-32", "ID1", "r" }, new[] { "wlan.wpa.psk", "string", "8-63", "initial-key", "w" } })
            JNIEnv.CallVoidMethod(device, add, new JValue(JNIEnv.NewString(s[0])), new JValue(JNIEnv.NewString(s[1])), new JValue(JNIEnv.NewString(s[2])),
                new JValue(JNIEnv.NewString(s[3])), new JValue(s[4] == "r"), new JValue(s[4] == "w"));
        JNIEnv.DeleteLocalRef(jclass);
        // TransferLocalRef gives the wrapper ownership of the local reference, so the caller must
        // not delete it.
        return Java.Lang.Object.GetObject<IDevice>(device, JniHandleOwnership.TransferLocalRef);
    }

    [Fact]
    public void JavaDeviceReadsAndWritesSettingsThroughEveryMember()
    {
        IDevice device = NewDevice();
        Assert.Equal(new HashSet<string> { "print.tone", "device.languages", "device.unique_id", "wlan.wpa.psk" }, new HashSet<string>(device.AvailableSettings));
        Assert.Equal(("15", "integer", "0-30"), (device.GetSettingValue("print.tone"), device.GetSettingType("print.tone"), device.GetSettingRange("print.tone")));
        Assert.Equal((true, false, false, true), (device.IsSettingReadOnly("device.unique_id"), device.IsSettingWriteOnly("device.unique_id"), device.IsSettingReadOnly("wlan.wpa.psk"), device.IsSettingWriteOnly("wlan.wpa.psk")));
        // 30 is the top of range 0-30, so it passes and 31 fails. epl is not among the enum values
        // zpl and line_print.
        Assert.Equal((true, false, false), (device.IsSettingValid("print.tone", "30"), device.IsSettingValid("print.tone", "31"), device.IsSettingValid("device.languages", "epl")));

        device.SetSetting("print.tone", "20");
        device.SetSettings(new Dictionary<string, string> { ["device.languages"] = "line_print", ["wlan.wpa.psk"] = "new-secret" });
        Assert.Equal(new Dictionary<string, string> { ["print.tone"] = "20", ["device.languages"] = "line_print" },
            device.GetSettingsValues(new List<string> { "print.tone", "device.languages" }));
        // The non-empty value is set and the empty one returns the current value, so tone reads 7
        // and unique_id reads its initial ID1.
        Assert.Equal(new Dictionary<string, string> { ["print.tone"] = "7", ["device.unique_id"] = "ID1" },
            device.ProcessSettingsViaMap(new Dictionary<string, string> { ["print.tone"] = "7", ["device.unique_id"] = "" }));
        // The write-only psk is left out of AllSettingValues.
        Assert.Equal(new Dictionary<string, string> { ["print.tone"] = "7", ["device.languages"] = "line_print", ["device.unique_id"] = "ID1" }, device.AllSettingValues);
        Setting tone = device.AllSettings["print.tone"];
        Assert.Equal(("7", "integer", "0-30", false), (tone.Value, tone.Type, tone.Range, tone.IsWriteOnly));
    }

    [Fact]
    public void CertificateSigningRequestInfoKeepsEachPropertyInItsJavaObject()
    {
        CertificateSigningRequestInfo info = new CertificateSigningRequestInfo();
        PropertyInfo[] properties = Array.FindAll(typeof(CertificateSigningRequestInfo).GetProperties(), p => p.PropertyType == typeof(string));
        Assert.Equal(12, properties.Length);
        // Every property is written before any is read, so a property sharing storage with another
        // would fail the second loop.
        foreach (PropertyInfo p in properties)
            p.SetValue(info, p.Name + " value");
        foreach (PropertyInfo p in properties)
            Assert.Equal(p.Name + " value", p.GetValue(info));
    }

    [Fact]
    public void HandleOfAnotherJavaClassIsRefused()
    {
        IntPtr request = NewJava("com/zebra/sdk/util/internal/CertificateSigningRequestInfo");
        // DoNotTransfer leaves the reference with the test, which deletes it at the end. The
        // message names the Java class in dotted form.
        InvalidCastException e = Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IDevice>(request, JniHandleOwnership.DoNotTransfer));
        Assert.Contains("com.zebra.sdk.util.internal.CertificateSigningRequestInfo", e.Message);
        IntPtr device = NewDevice().Handle;
        Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<CertificateSigningRequestInfo>(device, JniHandleOwnership.DoNotTransfer));
        JNIEnv.DeleteLocalRef(request);
    }

    [Fact]
    public void SettingAccessAndRangeRulesAreKeptByTheJavaDevice()
    {
        IDevice device = NewDevice();
        Assert.Throws<SettingsException>(() => device.GetSettingValue("wlan.wpa.psk"));
        Assert.Equal("", device.AllSettings["wlan.wpa.psk"].Value);
        device.SetSetting("wlan.wpa.psk", "another-key");
        // "short" has 5 characters, below the minimum of 8 in range 8-63, while the earlier value
        // has 11.
        Assert.Throws<SettingsException>(() => device.SetSetting("wlan.wpa.psk", "short"));
        Assert.Throws<SettingsException>(() => device.SetSetting("device.unique_id", "ID2"));
        // One invalid value fails the whole batch, so tone stays 15 even though 3 was in range.
        Assert.Throws<SettingsException>(() => device.SetSettings(new Dictionary<string, string> { ["print.tone"] = "3", ["device.languages"] = "epl" }));
        Assert.Equal(("15", "zpl", "ID1"), (device.GetSettingValue("print.tone"), device.GetSettingValue("device.languages"), device.GetSettingValue("device.unique_id")));
    }

    [Fact]
    public void UnknownSettingIsReportedAsSettingsException()
    {
        IDevice device = NewDevice();
        Assert.Equal("Invalid setting: media.speed", Assert.Throws<SettingsException>(() => device.GetSettingValue("media.speed")).Message);
        // One unknown name in a list throws rather than being skipped.
        Assert.Throws<SettingsException>(() => device.GetSettingsValues(new List<string> { "print.tone", "media.speed" }));
    }

    class TitledRequest : CertificateSigningRequestInfo
    {
        public override string CommonName
        {
            get { return "Dr. " + base.CommonName; }
            set { base.CommonName = value.Trim(); }
        }
    }

    [Fact]
    public void JavaCallsReachManagedOverridesAndBaseCallsReachJava()
    {
        TitledRequest request = new TitledRequest { CommonName = "  Who  " };
        IntPtr jclass = JNIEnv.GetObjectClass(request.Handle);
        // The Java getCommonName call reaches the managed override. The setter stored the trimmed
        // text through the base property, so both reads give Dr. Who.
        string viaJava = JNIEnv.GetString(JNIEnv.CallObjectMethod(request.Handle, JNIEnv.GetMethodID(jclass, "getCommonName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        Assert.Equal(("Dr. Who", "Dr. Who"), (request.CommonName, viaJava));
        JNIEnv.DeleteLocalRef(jclass);
    }
}
