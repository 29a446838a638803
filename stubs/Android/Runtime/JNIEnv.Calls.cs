// Stand-in for Android.Runtime.JNIEnv: classes found by JNI name, method ids, calls and instance creation.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass>();
        static readonly Dictionary<Type, JClass> typeClasses = new Dictionary<Type, JClass>();
        static readonly Dictionary<string, Type> throwables = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly List<JMethod> methods = new List<JMethod>();
        static readonly ConditionalWeakTable<object, JClass> wrapped = new ConditionalWeakTable<object, JClass>();

        static JNIEnv()
        {
            JClass root = new JClass("java/lang/Object", typeof(object), null);
            root.Add("<init>", "()V", (self, args) => null);
            foreach (JClass c in new[] { root, new JClass("java/lang/String", typeof(string), root), new JClass("java/lang/Class", typeof(JClass), root) })
                classes[c.Name] = typeClasses[c.Type] = c;
        }

        public static IntPtr FindClass(string classname)
        {
            JClass c;
            lock (gate)
            {
                if (!classes.TryGetValue(classname, out c))
                {
                    Scan();
                    classes.TryGetValue(classname, out c);
                }
            }
            if (c == null)
                throw new Java.Lang.Throwable("java.lang.NoClassDefFoundError: " + classname);
            return NewRef(c, true);
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return NewRef(ClassOf(Deref(jobject)), false);
        }

        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass)
        {
            return jobject == IntPtr.Zero || ((JClass)Deref(jclass)).IsAssignableFrom(ClassOf(Deref(jobject)));
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return ClassOf(Deref(jobject)).Name.Replace('/', '.');
        }

        public static IntPtr GetMethodID(IntPtr jclass, string name, string signature)
        {
            JClass c = (JClass)Deref(jclass);
            lock (gate)
            {
                if (c.Ids.TryGetValue(name + signature, out IntPtr id))
                    return id;
                JMethod m = c.Find(name, signature);
                if (m == null)
                    throw new Java.Lang.Throwable(string.Format("java.lang.NoSuchMethodError: {0}.{1}{2}", c.Name, name, signature));
                methods.Add(m);
                return c.Ids[name + signature] = (IntPtr)methods.Count;
            }
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return NewRef(Invoke(jobject, IntPtr.Zero, jmethod, parms), false);
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallObjectMethod(jobject, jmethod, p);
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return (bool)Invoke(jobject, IntPtr.Zero, jmethod, parms);
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallBooleanMethod(jobject, jmethod, p);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            Invoke(jobject, IntPtr.Zero, jmethod, parms);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                Invoke(jobject, IntPtr.Zero, jmethod, p);
        }

        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return NewRef(Invoke(jobject, jclass, jmethod, p), false);
        }

        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            Invoke(jobject, jclass, jmethod, parms);
        }

        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                Invoke(jobject, jclass, jmethod, p);
        }

        public static IntPtr NewObject(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            IntPtr instance = StartCreateInstance(jclass, jmethod, parms);
            FinishCreateInstance(instance, jclass, jmethod, parms);
            return instance;
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            return NewRef(RuntimeHelpers.GetUninitializedObject(((JClass)Deref(jclass)).Type), false);
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            CallNonvirtualVoidMethod(instance, jclass, constructorId, constructorParameters);
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            JClass c = CallableWrapper(type);
            object instance = RuntimeHelpers.GetUninitializedObject(c.Type);
            lock (gate)
                wrapped.Add(instance, c);
            return NewRef(instance, false);
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            IntPtr jclass = GetObjectClass(instance);
            try
            {
                CallNonvirtualVoidMethod(instance, jclass, GetMethodID(jclass, "<init>", jniCtorSignature), constructorParameters);
            }
            finally
            {
                DeleteLocalRef(jclass);
            }
        }

        static unsafe object Invoke(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            object self = Deref(jobject) ?? throw new NullReferenceException("JNI call on a null object.");
            JMethod m;
            lock (gate)
                m = methods[(int)jmethod - 1];
            JClass c = jclass == IntPtr.Zero ? ClassOf(self) : (JClass)Deref(jclass);
            JMethod target = c.Find(m.Name, m.Signature);
            if (target?.Body == null)
                throw new Java.Lang.Throwable(string.Format("java.lang.AbstractMethodError: {0}.{1}{2}", c.Name, m.Name, m.Signature));
            object[] args = new object[m.Parameters.Count];
            for (int i = 0; i < args.Length; i++)
            {
                switch (m.Parameters[i])
                {
                    case 'Z': args[i] = parms[i].Z; break;
                    // Only boolean arguments are read as primitives. Every other kind, ints and
                    // longs included, is read through L as an object reference, while real JNI
                    // unpacks each primitive type from its own field.
                    default: args[i] = Deref(parms[i].L); break;
                }
            }
            try
            {
                return target.Body(self, args);
            }
            catch (TargetInvocationException e)
            {
                if (e.InnerException is Vm.JThrowable thrown)
                    throw Raise(thrown);
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
        }

        static Exception Raise(object thrown)
        {
            Type type = typeof(Java.Lang.Throwable);
            lock (gate)
            {
                for (JClass c = ClassOf(thrown); c != null; c = c.Super)
                {
                    if (throwables.TryGetValue(c.Name, out Type t))
                    {
                        type = t;
                        break;
                    }
                }
            }
            return (Exception)Activator.CreateInstance(type, AnyInstance, null, new object[] { NewRef(thrown, false), JniHandleOwnership.TransferLocalRef }, null);
        }

        static JClass ClassOf(object instance)
        {
            lock (gate)
                return wrapped.TryGetValue(instance, out JClass c) ? c : Define(instance.GetType());
        }

        static void Scan()
        {
            Assembly runtime = typeof(JNIEnv).Assembly;
            Queue<Assembly> pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            while (pending.Count > 0)
            {
                Assembly a = pending.Dequeue();
                if (a.IsDynamic || !scanned.Add(a))
                    continue;
                if (a != runtime && !Array.Exists(a.GetReferencedAssemblies(), n => n.Name == runtime.GetName().Name))
                    continue;
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = Array.FindAll(e.Types, t => t != null);
                }
                foreach (Type t in types)
                {
                    if (t.IsDefined(typeof(JavaClassAttribute), false))
                        Define(t);
                    else if (typeof(Java.Lang.Throwable).IsAssignableFrom(t) && t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                        throwables[r.Name] = t;
                }
                foreach (AssemblyName n in a.GetReferencedAssemblies())
                {
                    try
                    {
                        pending.Enqueue(Assembly.Load(n));
                    }
                    catch (System.IO.IOException)
                    {
                    }
                }
            }
        }

        static JClass Define(Type type)
        {
            if (typeClasses.TryGetValue(type, out JClass c))
                return c;
            JavaClassAttribute attr = type.GetCustomAttribute<JavaClassAttribute>(false);
            if (attr == null)
                return Define(type.BaseType ?? typeof(object));
            c = new JClass(attr.Name, type, type.IsInterface ? null : Define(type.BaseType));
            classes[c.Name] = typeClasses[type] = c;
            foreach (Type i in type.GetInterfaces())
                if (i.IsDefined(typeof(JavaClassAttribute), false))
                    c.Interfaces.Add(Define(i));
            foreach (MethodInfo m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                string signature = m.IsSpecialName ? null : Signature(m.GetParameters(), m.ReturnType);
                if (signature != null)
                    c.Add(m.Name, signature, m.IsAbstract ? null : (Func<object, object[], object>)((self, args) => m.Invoke(self, args)));
            }
            if (!type.IsAbstract)
            {
                foreach (ConstructorInfo k in type.GetConstructors())
                {
                    string signature = Signature(k.GetParameters(), typeof(void));
                    if (signature != null)
                        c.Add("<init>", signature, (self, args) => k.Invoke(self, args));
                }
            }
            return c;
        }

        static string Signature(ParameterInfo[] parameters, Type returnType)
        {
            string signature = "(";
            foreach (ParameterInfo p in parameters)
                signature += JniType(p.ParameterType);
            signature += ")" + JniType(returnType);
            return signature.Contains("?") ? null : signature;
        }

        static string JniType(Type type)
        {
            if (type == typeof(void))
                return "V";
            if (type == typeof(bool))
                return "Z";
            if (type == typeof(string) || type == typeof(object))
                return "L" + typeClasses[type].Name + ";";
            JavaClassAttribute attr = type.GetCustomAttribute<JavaClassAttribute>(false);
            return attr == null ? "?" : "L" + attr.Name + ";";
        }

        static JClass CallableWrapper(Type type)
        {
            lock (gate)
            {
                if (typeClasses.TryGetValue(type, out JClass c))
                    return c;
                Type bound = type.BaseType;
                while (bound.GetCustomAttribute<RegisterAttribute>(false) == null)
                    bound = bound.BaseType;
                string boundName = bound.GetCustomAttribute<RegisterAttribute>(false).Name;
                if (!classes.TryGetValue(boundName, out JClass super))
                {
                    Scan();
                    super = classes[boundName];
                }
                // The Java name is always the managed full name with '.' turned to '/'. A Register
                // attribute on the type itself is ignored, while the Android build uses it as the
                // callable wrapper's name.
                c = new JClass(type.FullName.Replace('.', '/'), super.Type, super);
                foreach (JMethod init in super.Methods.Values)
                    if (init.Name == "<init>")
                        c.Add(init.Name, init.Signature, init.Body);
                for (Type t = bound; t != null; t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(AnyInstance | BindingFlags.DeclaredOnly))
                    {
                        RegisterAttribute r = m.GetCustomAttribute<RegisterAttribute>(false);
                        if (string.IsNullOrEmpty(r?.Connector) || c.Methods.ContainsKey(r.Name + r.Signature))
                            continue;
                        MethodInfo impl = type.GetMethod(m.Name, AnyInstance, null, Array.ConvertAll(m.GetParameters(), p => p.ParameterType), null);
                        if (impl.DeclaringType == m.DeclaringType)
                            continue;
                        Delegate handler = (Delegate)t.GetMethod(r.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                        c.Add(r.Name, r.Signature, (self, args) => CallManaged(handler, self, args));
                    }
                }
                classes[c.Name] = typeClasses[type] = c;
                return c;
            }
        }

        static object CallManaged(Delegate handler, object self, object[] args)
        {
            ParameterInfo[] p = handler.Method.GetParameters();
            object[] a = new object[p.Length];
            // The JNIEnv pointer given to the connector's handler is always zero here, while on
            // Android the native environment pointer is passed.
            a[0] = IntPtr.Zero;
            for (int i = 1; i < a.Length; i++)
            {
                object value = i == 1 ? self : args[i - 2];
                a[i] = p[i].ParameterType == typeof(IntPtr) ? NewRef(value, false) : value;
            }
            try
            {
                object result = handler.DynamicInvoke(a);
                if (!(result is IntPtr handle))
                    return result;
                object value = Deref(handle);
                DeleteLocalRef(handle);
                return value;
            }
            finally
            {
                for (int i = 1; i < a.Length; i++)
                    if (p[i].ParameterType == typeof(IntPtr))
                        DeleteLocalRef((IntPtr)a[i]);
            }
        }
    }
}
