/*
 * Exposes a Java object's string fields to managed code through JNI. Each property's getter and
 * setter looks up its Java method ID once, keeps it in a static field, and calls it on the wrapped
 * Java instance, converting strings in both directions. The default constructor creates the Java
 * instance, or a Java counterpart for a managed subclass, and stores its handle. The protected
 * constructor wraps a reference that already exists. For subclasses that override a property, the
 * n_ callbacks and their Get…Handler factories route Java calls into the managed override. The
 * nonvirtual branches in each accessor let base calls reach the Java implementation without
 * looping back.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Util.Internal
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']"
    [global::Android.Runtime.Register("com/zebra/sdk/util/internal/CertificateSigningRequestInfo", DoNotGenerateAcw=true)]
    public class CertificateSigningRequestInfo : global::Java.Lang.Object
    {

        /// <summary>
        /// Global class reference filled by JNIEnv.FindClass on the first read of class_ref. It
        /// stays zero until then and is shared by every instance and by every method ID lookup in
        /// this class.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // FindClass searches for the class only while java_class_handle is zero and writes
                // the result back through the ref parameter, so every later read returns the
                // cached handle without another lookup.
                return JNIEnv.FindClass ("com/zebra/sdk/util/internal/CertificateSigningRequestInfo", ref java_class_handle);
            }
        }

        /// <summary>
        /// The base type pairs ThresholdClass with ThresholdType. Every accessor below compares
        /// GetType() against ThresholdType to decide between an ordinary virtual JNI call and a
        /// nonvirtual call against this class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        /// <summary>
        /// When an instance's runtime type is exactly this class, the accessors make virtual calls.
        /// Any managed subclass fails the comparison and gets nonvirtual calls against
        /// ThresholdClass instead.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CertificateSigningRequestInfo); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer argument tells the base whether
        /// this wrapper takes over the given reference. For example, TransferLocalRef makes the
        /// wrapper own the local reference and release it later.
        /// </summary>
        protected CertificateSigningRequestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the Java no-argument constructor. It is resolved on the first direct
        /// construction of this exact class and reused afterwards.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/constructor[@name='CertificateSigningRequestInfo' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public CertificateSigningRequestInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java object already exists, for example when the Java
            // side created it and is now activating its managed peer. Creating a second Java
            // instance here would leave one of the two unattached.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // A managed subclass needs its own Java counterpart class. Creation therefore goes
                // by the runtime type and the ()V signature rather than through id_ctor, which
                // belongs to the base Java class.
                if (GetType () != typeof (CertificateSigningRequestInfo)) {
                    // StartCreateInstance allocates the object and SetHandle takes ownership of
                    // the returned local reference. The Java constructor runs in
                    // FinishCreateInstance, after the handle is stored, so the managed peer is
                    // already attached when construction proceeds.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    // Returning here keeps the base-class path below from creating a second Java
                    // object for the same managed instance.
                    return;
                }

                // Lazy lookup of the constructor ID. Two threads racing here would only resolve
                // and store the same ID twice.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                // Same order as the subclass path: allocate, store the handle, then run the
                // constructor that id_ctor identifies on class_ref.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Delegate for the Java-to-managed getCommonName route. It is null until the first request
        /// and reused after that.
        /// </summary>
        static Delegate cb_getCommonName;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the CommonName getter. The runtime calls it when a
        /// managed subclass overrides CommonName and the Java side needs a native method that leads
        /// back into managed code.
        /// </summary>
        static Delegate GetGetCommonNameHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_GetCommonName so that an exception thrown by
            // a managed override is reported through the runtime instead of unwinding across the
            // native boundary.
            if (cb_getCommonName == null)
                cb_getCommonName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommonName);
            return cb_getCommonName;
        }

        /// <summary>
        /// Entry point for Java calls to getCommonName on a subclass instance. native__this is the
        /// Java object, and the return value is a Java string reference built from the managed
        /// property.
        /// </summary>
        static IntPtr n_GetCommonName (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the Java caller still owns native__this. GetObject
            // only finds or creates the managed peer and does not release the reference.
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so a managed override supplies the value. NewString then
            // turns it into a new local reference for Java. For example, an override returning
            // "abc" hands Java a fresh java.lang.String containing "abc".
            return JNIEnv.NewString (__this.CommonName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for the Java-to-managed setCommonName route, created on first request and then
        /// kept.
        /// </summary>
        static Delegate cb_setCommonName_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name from the Register attribute on the CommonName setter. The runtime
        /// uses it to bind the native setCommonName of an overriding subclass to
        /// n_SetCommonName_Ljava_lang_String_.
        /// </summary>
        static Delegate GetSetCommonName_Ljava_lang_String_Handler ()
        {
            // The Action signature matches the callback: JNI environment, the Java object, and one
            // string argument, with no return value.
            if (cb_setCommonName_Ljava_lang_String_ == null)
                cb_setCommonName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommonName_Ljava_lang_String_);
            return cb_setCommonName_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for setCommonName. native_p0 is the Java string argument passed by
        /// the caller.
        /// </summary>
        static void n_SetCommonName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Looks up the managed peer without taking over native__this, which stays owned by the
            // Java caller.
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves native_p0 with the Java caller. Only a managed copy of its text
            // is made, and nothing is deleted here.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigning the virtual property runs a subclass override, if there is one, rather
            // than this class's JNI setter.
            __this.CommonName = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter method ID for getCommonName, looked up against class_ref on the first read of
        /// CommonName.
        /// </summary>
        static IntPtr id_getCommonName;
        /// <summary>
        /// Setter method ID for setCommonName. It is filled independently of the getter ID, on the
        /// first assignment.
        /// </summary>
        static IntPtr id_setCommonName_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='CommonName']"
        public unsafe virtual string CommonName {
            // Ties this getter to the Java getCommonName with signature ()Ljava/lang/String; and
            // names GetGetCommonNameHandler as the callback factory for overriding subclasses.
            [Register ("getCommonName", "()Ljava/lang/String;", "GetGetCommonNameHandler")]
            get {
                // The cached ID serves only the exact-type branch. The subclass branch below
                // resolves its own ID through ThresholdClass on every call.
                if (id_getCommonName == IntPtr.Zero)
                    id_getCommonName = JNIEnv.GetMethodID (class_ref, "getCommonName", "()Ljava/lang/String;");
                try {

                    // A plain instance calls the Java method virtually. Suppose a subclass MyInfo
                    // overrides CommonName and calls base.CommonName: the nonvirtual branch runs
                    // the Java implementation directly. A virtual call would reach MyInfo's native
                    // method, call MyInfo.CommonName again and recurse. GetString with
                    // TransferLocalRef converts the returned reference and frees it.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCommonName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommonName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Binds the setter to the Java setCommonName with signature (Ljava/lang/String;)V,
            // with GetSetCommonName_Ljava_lang_String_Handler as its callback factory.
            [Register ("setCommonName", "(Ljava/lang/String;)V", "GetSetCommonName_Ljava_lang_String_Handler")]
            set {
                // Same lazy caching as the getter, but in a separate static field, so reading
                // CommonName never resolves the setter ID.
                if (id_setCommonName_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCommonName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCommonName", "(Ljava/lang/String;)V");
                // NewString creates a local reference that this setter owns until the finally
                // block deletes it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // A one-slot argument array on the stack for the single String parameter. It
                    // lives only for this call, which is why the property is declared unsafe.
                    JValue* __args = stackalloc JValue [1];
                    // The JValue carries the Java string reference as the single argument of the
                    // call.
                    __args [0] = new JValue (native_value);
                    // Same virtual and nonvirtual split as the getter. An override that assigns
                    // base.CommonName = x reaches the Java setter instead of looping back into
                    // itself.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCommonName_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommonName", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // The local reference is deleted even if the Java call throws, so repeated
                    // assignments do not build up local references in the current JNI frame.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate for the Java-to-managed getCompanyCity route, following the same pattern as the
        /// CommonName members. It is filled on first use.
        /// </summary>
        static Delegate cb_getCompanyCity;
#pragma warning disable 0169
        /// <summary>
        /// The runtime reaches this factory by the name given in the CompanyCity getter's Register
        /// attribute, and only when a subclass overrides the property.
        /// </summary>
        static Delegate GetGetCompanyCityHandler ()
        {
            if (cb_getCompanyCity == null)
                cb_getCompanyCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyCity);
            return cb_getCompanyCity;
        }

        /// <summary>
        /// Runs when Java calls getCompanyCity on a subclass instance. It returns a new local
        /// string reference built from the managed CompanyCity, which may come from an override.
        /// </summary>
        static IntPtr n_GetCompanyCity (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CompanyCity);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate for the setCompanyCity callback. It is kept separate from the getter delegate
        /// because the two have different signatures.
        /// </summary>
        static Delegate cb_setCompanyCity_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompanyCity_Ljava_lang_String_Handler ()
        {
            if (cb_setCompanyCity_Ljava_lang_String_ == null)
                cb_setCompanyCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyCity_Ljava_lang_String_);
            return cb_setCompanyCity_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java argument into a managed string without taking ownership of it. It then
        /// assigns CompanyCity, so an override sees the value.
        /// </summary>
        static void n_SetCompanyCity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompanyCity = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static, so both IDs are shared by every instance. Each is looked up at most once per
        /// successful resolution against class_ref.
        /// </summary>
        static IntPtr id_getCompanyCity;
        static IntPtr id_setCompanyCity_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='CompanyCity']"
        public unsafe virtual string CompanyCity {
            [Register ("getCompanyCity", "()Ljava/lang/String;", "GetGetCompanyCityHandler")]
            get {
                if (id_getCompanyCity == IntPtr.Zero)
                    id_getCompanyCity = JNIEnv.GetMethodID (class_ref, "getCompanyCity", "()Ljava/lang/String;");
                try {

                    // Virtual call for exact instances. For subclasses, the nonvirtual call lets
                    // base.CompanyCity inside an override reach the Java getter rather than the
                    // override again.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCompanyCity), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompanyCity", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCompanyCity", "(Ljava/lang/String;)V", "GetSetCompanyCity_Ljava_lang_String_Handler")]
            set {
                if (id_setCompanyCity_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCompanyCity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCompanyCity", "(Ljava/lang/String;)V");
                // The string reference created here belongs to this setter. It is not handed to
                // Java to keep, so the finally block releases it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCompanyCity_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompanyCity", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Released whether or not setCompanyCity throws on the Java side.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for CompanyCountry. It stays null until a subclass registration asks
        /// GetGetCompanyCountryHandler for it.
        /// </summary>
        static Delegate cb_getCompanyCountry;
#pragma warning disable 0169
        static Delegate GetGetCompanyCountryHandler ()
        {
            if (cb_getCompanyCountry == null)
                cb_getCompanyCountry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyCountry);
            return cb_getCompanyCountry;
        }

        /// <summary>
        /// Reads CompanyCountry through the managed property rather than the Java method. An
        /// override's value is what Java receives, converted by NewString into a fresh reference.
        /// </summary>
        static IntPtr n_GetCompanyCountry (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CompanyCountry);
        }
#pragma warning restore 0169

        /// <summary>
        /// Setter delegate for CompanyCountry, created lazily by its handler factory and reused
        /// afterwards.
        /// </summary>
        static Delegate cb_setCompanyCountry_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompanyCountry_Ljava_lang_String_Handler ()
        {
            if (cb_setCompanyCountry_Ljava_lang_String_ == null)
                cb_setCompanyCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyCountry_Ljava_lang_String_);
            return cb_setCompanyCountry_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives setCompanyCountry from Java. The argument string is read but not freed, since
        /// the caller owns it.
        /// </summary>
        static void n_SetCompanyCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompanyCountry = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter ID below is resolved only on the exact-type branch. A subclass-only program
        /// never needs it, but still resolves it first in each getter call.
        /// </summary>
        static IntPtr id_getCompanyCountry;
        static IntPtr id_setCompanyCountry_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='CompanyCountry']"
        public unsafe virtual string CompanyCountry {
            [Register ("getCompanyCountry", "()Ljava/lang/String;", "GetGetCompanyCountryHandler")]
            get {
                if (id_getCompanyCountry == IntPtr.Zero)
                    id_getCompanyCountry = JNIEnv.GetMethodID (class_ref, "getCompanyCountry", "()Ljava/lang/String;");
                try {

                    // GetString with TransferLocalRef converts the returned Java string and
                    // deletes that local reference in one step, so nothing is left for the caller
                    // to free.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCompanyCountry), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompanyCountry", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCompanyCountry", "(Ljava/lang/String;)V", "GetSetCompanyCountry_Ljava_lang_String_Handler")]
            set {
                if (id_setCompanyCountry_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCompanyCountry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCompanyCountry", "(Ljava/lang/String;)V");
                // Creates a local reference that the Java call only borrows. Ownership stays with
                // this setter.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // Stack storage for exactly one argument, matching the single String parameter
                    // in the (Ljava/lang/String;)V signature.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCompanyCountry_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompanyCountry", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deleting the local reference after the call is what keeps this setter from
                    // leaking one reference per assignment.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached getter delegate for CompanyEmailAddress, shared by all instances and subclasses.
        /// </summary>
        static Delegate cb_getCompanyEmailAddress;
#pragma warning disable 0169
        static Delegate GetGetCompanyEmailAddressHandler ()
        {
            if (cb_getCompanyEmailAddress == null)
                cb_getCompanyEmailAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyEmailAddress);
            return cb_getCompanyEmailAddress;
        }

        /// <summary>
        /// Java-to-managed getter route. The managed peer is found from native__this without taking
        /// that reference, then the virtual property is read.
        /// </summary>
        static IntPtr n_GetCompanyEmailAddress (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CompanyEmailAddress);
        }
#pragma warning restore 0169

        static Delegate cb_setCompanyEmailAddress_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompanyEmailAddress_Ljava_lang_String_Handler ()
        {
            if (cb_setCompanyEmailAddress_Ljava_lang_String_ == null)
                cb_setCompanyEmailAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyEmailAddress_Ljava_lang_String_);
            return cb_setCompanyEmailAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter route. It converts native_p0 to a managed string and assigns the
        /// virtual property, so an override runs instead of the JNI setter.
        /// </summary>
        static void n_SetCompanyEmailAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompanyEmailAddress = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lazily resolved IDs for getCompanyEmailAddress and setCompanyEmailAddress, both looked
        /// up against class_ref.
        /// </summary>
        static IntPtr id_getCompanyEmailAddress;
        static IntPtr id_setCompanyEmailAddress_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='CompanyEmailAddress']"
        public unsafe virtual string CompanyEmailAddress {
            [Register ("getCompanyEmailAddress", "()Ljava/lang/String;", "GetGetCompanyEmailAddressHandler")]
            get {
                if (id_getCompanyEmailAddress == IntPtr.Zero)
                    id_getCompanyEmailAddress = JNIEnv.GetMethodID (class_ref, "getCompanyEmailAddress", "()Ljava/lang/String;");
                try {

                    // The subclass branch calls GetMethodID against ThresholdClass on every access
                    // instead of reusing id_getCompanyEmailAddress. The cost of that lookup is
                    // paid per call for subclass instances.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCompanyEmailAddress), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompanyEmailAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCompanyEmailAddress", "(Ljava/lang/String;)V", "GetSetCompanyEmailAddress_Ljava_lang_String_Handler")]
            set {
                if (id_setCompanyEmailAddress_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCompanyEmailAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCompanyEmailAddress", "(Ljava/lang/String;)V");
                // The value is converted to a Java string before the try block. If the conversion
                // throws, there is nothing to delete yet.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCompanyEmailAddress_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompanyEmailAddress", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Frees the reference from NewString once the virtual or nonvirtual setter
                    // call has returned or thrown.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for CompanyPhoneNumber. GetGetCompanyPhoneNumberHandler creates it and
        /// keeps it for later requests.
        /// </summary>
        static Delegate cb_getCompanyPhoneNumber;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name in the Register attribute on the CompanyPhoneNumber getter.
        /// Renaming this method without updating that string would break the link for overriding
        /// subclasses.
        /// </summary>
        static Delegate GetGetCompanyPhoneNumberHandler ()
        {
            if (cb_getCompanyPhoneNumber == null)
                cb_getCompanyPhoneNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyPhoneNumber);
            return cb_getCompanyPhoneNumber;
        }

        /// <summary>
        /// Returns Java a new string reference holding the managed CompanyPhoneNumber value of the
        /// peer of native__this.
        /// </summary>
        static IntPtr n_GetCompanyPhoneNumber (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CompanyPhoneNumber);
        }
#pragma warning restore 0169

        static Delegate cb_setCompanyPhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompanyPhoneNumber_Ljava_lang_String_Handler ()
        {
            if (cb_setCompanyPhoneNumber_Ljava_lang_String_ == null)
                cb_setCompanyPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyPhoneNumber_Ljava_lang_String_);
            return cb_setCompanyPhoneNumber_Ljava_lang_String_;
        }

        /// <summary>
        /// Assigns the Java-supplied string to the managed CompanyPhoneNumber. The Java reference
        /// itself stays owned by the caller.
        /// </summary>
        static void n_SetCompanyPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompanyPhoneNumber = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for the phone number accessors. Each stays zero until its first use.
        /// </summary>
        static IntPtr id_getCompanyPhoneNumber;
        static IntPtr id_setCompanyPhoneNumber_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='CompanyPhoneNumber']"
        public unsafe virtual string CompanyPhoneNumber {
            [Register ("getCompanyPhoneNumber", "()Ljava/lang/String;", "GetGetCompanyPhoneNumberHandler")]
            get {
                if (id_getCompanyPhoneNumber == IntPtr.Zero)
                    id_getCompanyPhoneNumber = JNIEnv.GetMethodID (class_ref, "getCompanyPhoneNumber", "()Ljava/lang/String;");
                try {

                    // Exact type: virtual call through the cached ID. Subclass: nonvirtual call
                    // through ThresholdClass, so a base call from an override cannot re-enter that
                    // override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCompanyPhoneNumber), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompanyPhoneNumber", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCompanyPhoneNumber", "(Ljava/lang/String;)V", "GetSetCompanyPhoneNumber_Ljava_lang_String_Handler")]
            set {
                if (id_setCompanyPhoneNumber_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCompanyPhoneNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCompanyPhoneNumber", "(Ljava/lang/String;)V");
                // NewString gives a local reference that lives until the DeleteLocalRef in the
                // finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCompanyPhoneNumber_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompanyPhoneNumber", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Cleanup of the argument reference, run on both normal return and exception.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for CompanyPostalCode, created at most once unless two first requests
        /// race, in which case either equivalent delegate works.
        /// </summary>
        static Delegate cb_getCompanyPostalCode;
#pragma warning disable 0169
        static Delegate GetGetCompanyPostalCodeHandler ()
        {
            if (cb_getCompanyPostalCode == null)
                cb_getCompanyPostalCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyPostalCode);
            return cb_getCompanyPostalCode;
        }

        /// <summary>
        /// Java callback for getCompanyPostalCode. The property read here is virtual, so the
        /// subclass's value is returned.
        /// </summary>
        static IntPtr n_GetCompanyPostalCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CompanyPostalCode);
        }
#pragma warning restore 0169

        static Delegate cb_setCompanyPostalCode_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompanyPostalCode_Ljava_lang_String_Handler ()
        {
            if (cb_setCompanyPostalCode_Ljava_lang_String_ == null)
                cb_setCompanyPostalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyPostalCode_Ljava_lang_String_);
            return cb_setCompanyPostalCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Java callback for setCompanyPostalCode. It copies the text of native_p0 and hands it to
        /// the virtual setter.
        /// </summary>
        static void n_SetCompanyPostalCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompanyPostalCode = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Static IDs for the postal code accessors, resolved against class_ref and never against a
        /// subclass.
        /// </summary>
        static IntPtr id_getCompanyPostalCode;
        static IntPtr id_setCompanyPostalCode_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='CompanyPostalCode']"
        public unsafe virtual string CompanyPostalCode {
            [Register ("getCompanyPostalCode", "()Ljava/lang/String;", "GetGetCompanyPostalCodeHandler")]
            get {
                if (id_getCompanyPostalCode == IntPtr.Zero)
                    id_getCompanyPostalCode = JNIEnv.GetMethodID (class_ref, "getCompanyPostalCode", "()Ljava/lang/String;");
                try {

                    // Chooses the call form by comparing the runtime type with ThresholdType. Only
                    // an instance of exactly this class takes the cached-ID virtual path.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCompanyPostalCode), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompanyPostalCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCompanyPostalCode", "(Ljava/lang/String;)V", "GetSetCompanyPostalCode_Ljava_lang_String_Handler")]
            set {
                if (id_setCompanyPostalCode_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCompanyPostalCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCompanyPostalCode", "(Ljava/lang/String;)V");
                // Local reference for the new value, owned here and freed in the finally block
                // below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCompanyPostalCode_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompanyPostalCode", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument reference so that it does not outlive this setter
                    // call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for CompanyState, stored on first request and returned unchanged after
        /// that.
        /// </summary>
        static Delegate cb_getCompanyState;
#pragma warning disable 0169
        static Delegate GetGetCompanyStateHandler ()
        {
            if (cb_getCompanyState == null)
                cb_getCompanyState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyState);
            return cb_getCompanyState;
        }

        /// <summary>
        /// Entry for Java calls to getCompanyState on a subclass. It reads the managed property and
        /// returns a new Java string.
        /// </summary>
        static IntPtr n_GetCompanyState (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CompanyState);
        }
#pragma warning restore 0169

        static Delegate cb_setCompanyState_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompanyState_Ljava_lang_String_Handler ()
        {
            if (cb_setCompanyState_Ljava_lang_String_ == null)
                cb_setCompanyState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyState_Ljava_lang_String_);
            return cb_setCompanyState_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry for Java calls to setCompanyState. It converts the argument without owning it and
        /// assigns the managed property.
        /// </summary>
        static void n_SetCompanyState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompanyState = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter IDs for CompanyState, each cached separately the first time that
        /// accessor runs.
        /// </summary>
        static IntPtr id_getCompanyState;
        static IntPtr id_setCompanyState_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='CompanyState']"
        public unsafe virtual string CompanyState {
            [Register ("getCompanyState", "()Ljava/lang/String;", "GetGetCompanyStateHandler")]
            get {
                if (id_getCompanyState == IntPtr.Zero)
                    id_getCompanyState = JNIEnv.GetMethodID (class_ref, "getCompanyState", "()Ljava/lang/String;");
                try {

                    // The nonvirtual branch is what makes base.CompanyState safe to call from an
                    // overriding getter: it runs the Java getter, not the override's native
                    // method.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCompanyState), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompanyState", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCompanyState", "(Ljava/lang/String;)V", "GetSetCompanyState_Ljava_lang_String_Handler")]
            set {
                if (id_setCompanyState_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCompanyState_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCompanyState", "(Ljava/lang/String;)V");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // One JValue slot on the stack for the single argument. It is discarded when
                    // the setter returns.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCompanyState_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompanyState", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Always deletes the local string reference created for the argument.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for CompanyStreetAddress, filled on first use by its handler factory.
        /// </summary>
        static Delegate cb_getCompanyStreetAddress;
#pragma warning disable 0169
        static Delegate GetGetCompanyStreetAddressHandler ()
        {
            if (cb_getCompanyStreetAddress == null)
                cb_getCompanyStreetAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompanyStreetAddress);
            return cb_getCompanyStreetAddress;
        }

        /// <summary>
        /// Builds a new Java string from the managed CompanyStreetAddress, which may be overridden,
        /// and returns that reference to the Java caller.
        /// </summary>
        static IntPtr n_GetCompanyStreetAddress (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CompanyStreetAddress);
        }
#pragma warning restore 0169

        static Delegate cb_setCompanyStreetAddress_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCompanyStreetAddress_Ljava_lang_String_Handler ()
        {
            if (cb_setCompanyStreetAddress_Ljava_lang_String_ == null)
                cb_setCompanyStreetAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCompanyStreetAddress_Ljava_lang_String_);
            return cb_setCompanyStreetAddress_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string argument into managed memory and assigns CompanyStreetAddress,
        /// invoking any override.
        /// </summary>
        static void n_SetCompanyStreetAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompanyStreetAddress = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// IDs for the street address accessors, resolved once against class_ref and shared by
        /// every instance.
        /// </summary>
        static IntPtr id_getCompanyStreetAddress;
        static IntPtr id_setCompanyStreetAddress_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='CompanyStreetAddress']"
        public unsafe virtual string CompanyStreetAddress {
            [Register ("getCompanyStreetAddress", "()Ljava/lang/String;", "GetGetCompanyStreetAddressHandler")]
            get {
                if (id_getCompanyStreetAddress == IntPtr.Zero)
                    id_getCompanyStreetAddress = JNIEnv.GetMethodID (class_ref, "getCompanyStreetAddress", "()Ljava/lang/String;");
                try {

                    // Exact instances use the cached ID. Subclass instances resolve the method on
                    // ThresholdClass and call it nonvirtually.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCompanyStreetAddress), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompanyStreetAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCompanyStreetAddress", "(Ljava/lang/String;)V", "GetSetCompanyStreetAddress_Ljava_lang_String_Handler")]
            set {
                if (id_setCompanyStreetAddress_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCompanyStreetAddress_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCompanyStreetAddress", "(Ljava/lang/String;)V");
                // Owned local reference for the new value. The Java setter receives it only for
                // the duration of the call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCompanyStreetAddress_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCompanyStreetAddress", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deletes the argument reference after setCompanyStreetAddress returns or
                    // throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for Csr, created lazily and reused by the runtime for every overriding
        /// subclass.
        /// </summary>
        static Delegate cb_getCsr;
#pragma warning disable 0169
        static Delegate GetGetCsrHandler ()
        {
            if (cb_getCsr == null)
                cb_getCsr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCsr);
            return cb_getCsr;
        }

        /// <summary>
        /// Java route into the managed Csr getter. The returned string reference is new and belongs
        /// to the Java caller.
        /// </summary>
        static IntPtr n_GetCsr (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Csr);
        }
#pragma warning restore 0169

        static Delegate cb_setCsr_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCsr_Ljava_lang_String_Handler ()
        {
            if (cb_setCsr_Ljava_lang_String_ == null)
                cb_setCsr_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCsr_Ljava_lang_String_);
            return cb_setCsr_Ljava_lang_String_;
        }

        /// <summary>
        /// Java route into the managed Csr setter. native_p0 is read but left for the caller to
        /// release.
        /// </summary>
        static void n_SetCsr_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Csr = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached IDs for getCsr and setCsr. They are zero until the first read or write of Csr.
        /// </summary>
        static IntPtr id_getCsr;
        static IntPtr id_setCsr_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='Csr']"
        public unsafe virtual string Csr {
            [Register ("getCsr", "()Ljava/lang/String;", "GetGetCsrHandler")]
            get {
                if (id_getCsr == IntPtr.Zero)
                    id_getCsr = JNIEnv.GetMethodID (class_ref, "getCsr", "()Ljava/lang/String;");
                try {

                    // Same virtual or nonvirtual choice as the other getters. The returned local
                    // reference is freed by GetString because of TransferLocalRef.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCsr), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCsr", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setCsr", "(Ljava/lang/String;)V", "GetSetCsr_Ljava_lang_String_Handler")]
            set {
                if (id_setCsr_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCsr_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCsr", "(Ljava/lang/String;)V");
                // Java string for the new Csr value, created before the try block and deleted in
                // the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setCsr_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCsr", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Frees the argument reference after the call, on success or failure.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for OrganizationName, held statically once its handler has created it.
        /// </summary>
        static Delegate cb_getOrganizationName;
#pragma warning disable 0169
        static Delegate GetGetOrganizationNameHandler ()
        {
            if (cb_getOrganizationName == null)
                cb_getOrganizationName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrganizationName);
            return cb_getOrganizationName;
        }

        /// <summary>
        /// Answers a Java getOrganizationName call on a subclass by reading the managed property
        /// and wrapping the result with NewString.
        /// </summary>
        static IntPtr n_GetOrganizationName (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.OrganizationName);
        }
#pragma warning restore 0169

        static Delegate cb_setOrganizationName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetOrganizationName_Ljava_lang_String_Handler ()
        {
            if (cb_setOrganizationName_Ljava_lang_String_ == null)
                cb_setOrganizationName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrganizationName_Ljava_lang_String_);
            return cb_setOrganizationName_Ljava_lang_String_;
        }

        /// <summary>
        /// Answers a Java setOrganizationName call by converting the argument and assigning the
        /// managed property.
        /// </summary>
        static void n_SetOrganizationName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OrganizationName = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// IDs for the organization name accessors, looked up lazily against class_ref.
        /// </summary>
        static IntPtr id_getOrganizationName;
        static IntPtr id_setOrganizationName_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='OrganizationName']"
        public unsafe virtual string OrganizationName {
            [Register ("getOrganizationName", "()Ljava/lang/String;", "GetGetOrganizationNameHandler")]
            get {
                if (id_getOrganizationName == IntPtr.Zero)
                    id_getOrganizationName = JNIEnv.GetMethodID (class_ref, "getOrganizationName", "()Ljava/lang/String;");
                try {

                    // A subclass takes the nonvirtual path, so the Java getter runs even when the
                    // managed type overrides OrganizationName.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOrganizationName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrganizationName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setOrganizationName", "(Ljava/lang/String;)V", "GetSetOrganizationName_Ljava_lang_String_Handler")]
            set {
                if (id_setOrganizationName_Ljava_lang_String_ == IntPtr.Zero)
                    id_setOrganizationName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrganizationName", "(Ljava/lang/String;)V");
                // Local reference for the argument, owned by this setter until the finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setOrganizationName_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrganizationName", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument reference whichever call form was taken.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for OrganizationUnitName, created on first request by
        /// GetGetOrganizationUnitNameHandler.
        /// </summary>
        static Delegate cb_getOrganizationUnitName;
#pragma warning disable 0169
        static Delegate GetGetOrganizationUnitNameHandler ()
        {
            if (cb_getOrganizationUnitName == null)
                cb_getOrganizationUnitName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrganizationUnitName);
            return cb_getOrganizationUnitName;
        }

        /// <summary>
        /// Returns a new Java string built from the managed OrganizationUnitName of the peer found
        /// for native__this.
        /// </summary>
        static IntPtr n_GetOrganizationUnitName (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.OrganizationUnitName);
        }
#pragma warning restore 0169

        static Delegate cb_setOrganizationUnitName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetOrganizationUnitName_Ljava_lang_String_Handler ()
        {
            if (cb_setOrganizationUnitName_Ljava_lang_String_ == null)
                cb_setOrganizationUnitName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrganizationUnitName_Ljava_lang_String_);
            return cb_setOrganizationUnitName_Ljava_lang_String_;
        }

        /// <summary>
        /// Passes the Java argument, copied to a managed string, into the virtual
        /// OrganizationUnitName setter.
        /// </summary>
        static void n_SetOrganizationUnitName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OrganizationUnitName = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter IDs for OrganizationUnitName, resolved on first use and kept for the
        /// life of the process.
        /// </summary>
        static IntPtr id_getOrganizationUnitName;
        static IntPtr id_setOrganizationUnitName_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='OrganizationUnitName']"
        public unsafe virtual string OrganizationUnitName {
            [Register ("getOrganizationUnitName", "()Ljava/lang/String;", "GetGetOrganizationUnitNameHandler")]
            get {
                if (id_getOrganizationUnitName == IntPtr.Zero)
                    id_getOrganizationUnitName = JNIEnv.GetMethodID (class_ref, "getOrganizationUnitName", "()Ljava/lang/String;");
                try {

                    // Exact-type instances call through the cached ID. Others call nonvirtually
                    // through ThresholdClass, so an override's base call cannot recurse.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOrganizationUnitName), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrganizationUnitName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setOrganizationUnitName", "(Ljava/lang/String;)V", "GetSetOrganizationUnitName_Ljava_lang_String_Handler")]
            set {
                if (id_setOrganizationUnitName_Ljava_lang_String_ == IntPtr.Zero)
                    id_setOrganizationUnitName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrganizationUnitName", "(Ljava/lang/String;)V");
                // New local reference for the value, freed by this setter rather than by Java.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setOrganizationUnitName_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrganizationUnitName", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Deletes the argument reference once setOrganizationUnitName has returned or
                    // thrown.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Getter delegate for Uid. It is null until the runtime asks GetGetUidHandler for it while
        /// registering an overriding subclass.
        /// </summary>
        static Delegate cb_getUid;
#pragma warning disable 0169
        static Delegate GetGetUidHandler ()
        {
            if (cb_getUid == null)
                cb_getUid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUid);
            return cb_getUid;
        }

        /// <summary>
        /// Java-to-managed getter for Uid. It reads the virtual property and returns a fresh Java
        /// string reference.
        /// </summary>
        static IntPtr n_GetUid (IntPtr jnienv, IntPtr native__this)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Uid);
        }
#pragma warning restore 0169

        static Delegate cb_setUid_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetUid_Ljava_lang_String_Handler ()
        {
            if (cb_setUid_Ljava_lang_String_ == null)
                cb_setUid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUid_Ljava_lang_String_);
            return cb_setUid_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Uid. It converts native_p0 without taking ownership and
        /// assigns the virtual property.
        /// </summary>
        static void n_SetUid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Uid = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// IDs for getUid and setUid, looked up against class_ref the first time each accessor
        /// runs.
        /// </summary>
        static IntPtr id_getUid;
        static IntPtr id_setUid_Ljava_lang_String_;
        // Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='CertificateSigningRequestInfo']/property[@name='Uid']"
        public unsafe virtual string Uid {
            [Register ("getUid", "()Ljava/lang/String;", "GetGetUidHandler")]
            get {
                if (id_getUid == IntPtr.Zero)
                    id_getUid = JNIEnv.GetMethodID (class_ref, "getUid", "()Ljava/lang/String;");
                try {

                    // Exact instances make a virtual call through id_getUid. Subclasses call the
                    // Java getter nonvirtually, with the method resolved on ThresholdClass each
                    // time.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUid), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setUid", "(Ljava/lang/String;)V", "GetSetUid_Ljava_lang_String_Handler")]
            set {
                if (id_setUid_Ljava_lang_String_ == IntPtr.Zero)
                    id_setUid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUid", "(Ljava/lang/String;)V");
                // Local reference for the new Uid value. This setter owns it and deletes it in the
                // finally block.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setUid_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUid", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Releases the argument reference after setUid, whether the call returned or
                    // threw.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

    }
}
