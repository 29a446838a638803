/*
 * Binds the Java Device settings interface to .NET through JNI so that C# code can read, check and
 * change named settings as strings, maps and sets. The invoker class works in two directions.
 * Managed callers use the instance methods, which look up a Java method ID once, turn arguments
 * into JNI local references, make the call, and then convert and release what comes back. Java
 * callers reach a managed implementation through the static n_ methods, which the runtime
 * registers through the handler getters named in each Register attribute. The per-instance
 * class_ref is set in the constructor and is needed by every method-ID lookup until Dispose
 * releases it.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Device {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']"
	[Register ("com/zebra/sdk/device/Device", "", "Zebra.Sdk.Device.IDeviceInvoker")]
	public partial interface IDevice : IJavaObject {
		/// <summary>
		/// Mirrors the Java getAllSettingValues(); the invoker converts the returned Java Map into
		/// a dictionary wrapper, and a managed implementation's dictionary is turned into a Java
		/// Map handle.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string>? AllSettingValues { get; }

		/// <summary>
		/// Mirrors getAllSettings(); the dictionary has the same string keys, but each value is a
		/// Setting wrapper rather than a plain string, and values may be null.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting?>? AllSettings { get; }

		/// <summary>
		/// Mirrors getAvailableSettings(), which returns a Java Set; it is exposed here through the
		/// looser ICollection type.
		/// </summary>
		global::System.Collections.Generic.ICollection<string?>? AvailableSettings { get; }

		/// <summary>
		/// Each single-string member below passes p0 to the matching Java method and returns its
		/// string or bool result unchanged.
		/// </summary>
		string? GetSettingRange (string? p0);

		string? GetSettingType (string? p0);

		string? GetSettingValue (string? p0);

		/// <summary>
		/// Sends the list p0 to Java and returns the Java Map it produces, wrapped as a dictionary.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string>? GetSettingsValues (global::System.Collections.Generic.IList<string?>? p0);

		bool IsSettingReadOnly (string? p0);

		/// <summary>
		/// Takes two strings, p0 then p1, and passes them in that order as the Java method's first
		/// and second parameters.
		/// </summary>
		bool IsSettingValid (string? p0, string? p1);

		bool IsSettingWriteOnly (string? p0);

		/// <summary>
		/// Sends the map p0 and returns a new map; both directions are marshalled as Java Map
		/// objects.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string>? ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string>? p0);

		void SetSetting (string? p0, string? p1);

		/// <summary>
		/// Same map argument as ProcessSettingsViaMap, but the Java method returns nothing.
		/// </summary>
		void SetSettings (global::System.Collections.Generic.IDictionary<string, string>? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']"
	[global::Android.Runtime.Register ("com/zebra/sdk/device/Device", DoNotGenerateAcw=true)]
	internal class IDeviceInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Device.IDevice {
		/// <summary>
		/// Resolved once, when the type is first initialised; only Validate uses it, to check that
		/// an incoming handle implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/Device");

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. Every GetMethodID call
		/// resolves against it, so method IDs match the object's actual class and not only the
		/// interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer tells the runtime whether it now
		/// owns the handle or must leave it with the caller.
		/// </summary>
		public static new global::Zebra.Sdk.Device.IDevice? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor initializer, so it runs before the base constructor stores
		/// the handle. A handle that is not a Device fails here with an InvalidCastException that
		/// names its real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.Device"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference, then zeroes it so a second Dispose does not delete
		/// it twice. The base class runs last, after the fields that depend on the handle are
		/// cleared.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by the time this body executes, so Handle is known to implement
		/// the interface.
		/// </summary>
		public IDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current
			// native frame returns. It is promoted to a global reference so it can be stored, and
			// the local one is then freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the class this wrapper works with: the instance's own
		/// runtime class captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the invoker type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IDeviceInvoker); }
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path. It stays null until the runtime first asks
		/// for the handler, and is reused after that.
		/// </summary>
		static Delegate? cb_getAllSettingValues;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AllSettingValues. The runtime calls
		/// it when it binds the Java native method to managed code, and
		/// JNINativeWrapper.CreateDelegate wraps n_GetAllSettingValues in a delegate of the
		/// matching shape.
		/// </summary>
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Entry point when Java calls getAllSettingValues on an object implemented in C#. The peer
		/// is fetched with DoNotTransfer because Java still owns native__this, and the managed
		/// dictionary is returned as a fresh local JNI handle for Java to consume.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache. Zero means not looked up yet; each ID field below follows this same
		/// pattern.
		/// </summary>
		IntPtr id_getAllSettingValues;
		public global::System.Collections.Generic.IDictionary<string, string>? AllSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='getAllSettingValues' and count(parameter)=0]"
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get {
				// The descriptor "()Ljava/util/Map;" means no parameters and a Map return. It must
				// match the Java method exactly, or GetMethodID finds nothing.
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// dictionary wrapper, so no DeleteLocalRef is written here.
				return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the AllSettings callback, filled on first request like
		/// cb_getAllSettingValues.
		/// </summary>
		static Delegate? cb_getAllSettings;
#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Same flow as n_GetAllSettingValues, but the map values are Setting objects and are
		/// marshalled as Java objects rather than strings.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary<string, global::Zebra.Sdk.Settings.Setting?>.ToLocalJniHandle (__this.AllSettings);
		}
#pragma warning restore 0169

		IntPtr id_getAllSettings;
		public global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting?>? AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='getAllSettings' and count(parameter)=0]"
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get {
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				// The descriptor is the same as getAllSettingValues; only the method name tells
				// the two lookups apart, and the wrapper's value type decides how entries convert.
				return JavaDictionary<string, global::Zebra.Sdk.Settings.Setting?>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAvailableSettings;
#pragma warning disable 0169
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		/// <summary>
		/// A managed implementation returns an ICollection, and JavaSet converts it into a Java Set
		/// handle, as the "()Ljava/util/Set;" return type requires.
		/// </summary>
		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaSet<string?>.ToLocalJniHandle (__this.AvailableSettings);
		}
#pragma warning restore 0169

		IntPtr id_getAvailableSettings;
		public global::System.Collections.Generic.ICollection<string?>? AvailableSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='getAvailableSettings' and count(parameter)=0]"
			[Register ("getAvailableSettings", "()Ljava/util/Set;", "GetGetAvailableSettingsHandler")]
			get {
				if (id_getAvailableSettings == IntPtr.Zero)
					id_getAvailableSettings = JNIEnv.GetMethodID (class_ref, "getAvailableSettings", "()Ljava/util/Set;");
				// Wraps the returned Java Set and owns its local reference, following the
				// TransferLocalRef rule used by the map getters.
				return JavaSet<string?>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getSettingRange. The Java string argument is read without
		/// taking ownership, and the managed result becomes a new Java string returned as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingRange (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSettingRange_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='getSettingRange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler")]
		public unsafe string? GetSettingRange (string? p0)
		{
			// Every single-string method from here on uses this shape: look up the ID lazily,
			// marshal the argument, call, convert the result, then free the argument.
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			// NewString creates a Java string as a local reference owned by this method; it is
			// deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot per Java parameter, on the stack, so nothing needs freeing. The slot
			// order must follow the descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned Java string is converted to a .NET string, and TransferLocalRef
			// releases its local reference during the conversion.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingRange_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after CallObjectMethod returns, because the Java method must still be
			// able to read the argument while it runs.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback flow as n_GetSettingRange_Ljava_lang_String_; only the managed method
		/// called differs.
		/// </summary>
		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingType (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSettingType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='getSettingType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler")]
		public unsafe string? GetSettingType (string? p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Result handling matches GetSettingRange: a Java string return, converted and
			// released in one step.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getSettingValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getSettingValue, converting one Java string in and one managed string back
		/// out.
		/// </summary>
		static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.GetSettingValue (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSettingValue_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='getSettingValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingValue_Ljava_lang_String_Handler")]
		public unsafe string? GetSettingValue (string? p0)
		{
			if (id_getSettingValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// As with the other string getters, the managed result is whatever string Java returns
			// for the name in p0.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getSettingsValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming Java List is wrapped with DoNotTransfer, so the wrapper reads the caller's
		/// list without taking over its reference.
		/// </summary>
		static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The wrapper gives the managed implementation an IList view over the Java list.
			global::System.Collections.Generic.IList<string?> p0 = JavaList<string?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSettingsValues (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getSettingsValues_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='getSettingsValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetSettingsValues_Ljava_util_List_Handler")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? GetSettingsValues (global::System.Collections.Generic.IList<string?>? p0)
		{
			if (id_getSettingsValues_Ljava_util_List_ == IntPtr.Zero)
				id_getSettingsValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;");
			// ToLocalJniHandle produces a Java List local reference for p0, which this method must
			// delete after the call.
			IntPtr native_p0 = JavaList<string?>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Map result is wrapped with TransferLocalRef, so only the argument reference
			// needs explicit cleanup.
			global::System.Collections.Generic.IDictionary<string, string>? __ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSettingsValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// The bool travels back to Java as a primitive, so unlike the string callbacks there is no
		/// reference to create for the return value.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsSettingReadOnly (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isSettingReadOnly_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='isSettingReadOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler")]
		public unsafe bool IsSettingReadOnly (string? p0)
		{
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallBooleanMethod returns a plain value, so the only reference to release is the
			// argument string.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingReadOnly_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java string arguments are converted before the managed method runs. p0 and p1 keep
		/// the Java parameter order.
		/// </summary>
		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsSettingValid (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='isSettingValid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe bool IsSettingValid (string? p0, string? p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two independent local references are created here, and each is deleted after the
			// call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots, one for each argument in descriptor order: index 0 is p0 and index 1 is
			// p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the read-only check: one string in, one primitive bool out.
		/// </summary>
		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsSettingWriteOnly (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='isSettingWriteOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler")]
		public unsafe bool IsSettingWriteOnly (string? p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Answers from the Java object for the name in p0; nothing is cached on the managed
			// side.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingWriteOnly_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// The Java Map argument is wrapped without ownership, and the managed result map is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_processSettingsViaMap_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='processSettingsViaMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string>? ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// The managed dictionary becomes a Java Map local reference that lives only for the
			// duration of this call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Both sides are maps: the argument is released on the next line, and the wrapper owns
			// the result's reference.
			global::System.Collections.Generic.IDictionary<string, string>? __ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_processSettingsViaMap_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// A void method, so the delegate is an Action and nothing is marshalled back to Java.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe void SetSetting (string? p0, string? p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings are turned into Java strings before the call. Their order matches the
			// (String, String) descriptor.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// CallVoidMethod produces no result, so once Java returns, only the two argument
			// references remain to delete.
			JNIEnv.CallVoidMethod  (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate? cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the caller's Java Map with DoNotTransfer and passes it to the managed SetSettings;
		/// there is no return value.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Device.IDevice __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSettings_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.device']/interface[@name='Device']/method[@name='setSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string>? p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			// The dictionary is turned into a Java Map local reference, used for the single call,
			// then deleted.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSettings_Ljava_util_Map_, __args);
			// Freed only after CallVoidMethod returns; deleting it earlier would leave Java
			// holding an invalid reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
