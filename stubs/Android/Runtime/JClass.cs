// Part of the JNI stand-in: a Java class of the in-process table and its methods by name and signature.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    sealed class JClass
    {
        public readonly string Name;
        public readonly Type Type;
        public readonly JClass Super;
        public readonly List<JClass> Interfaces = new List<JClass>();
        public readonly Dictionary<string, JMethod> Methods = new Dictionary<string, JMethod>();
        public readonly Dictionary<string, IntPtr> Ids = new Dictionary<string, IntPtr>();

        public JClass(string name, Type type, JClass super)
        {
            Name = name;
            Type = type;
            Super = super;
        }

        public void Add(string name, string signature, Func<object, object[], object> body)
        {
            Methods[name + signature] = new JMethod(name, signature, body);
        }

        public JMethod Find(string name, string signature)
        {
            if (Methods.TryGetValue(name + signature, out JMethod m))
                return m;
            if (name == "<init>")
                return null;
            JMethod found = Super?.Find(name, signature);
            foreach (JClass i in Interfaces)
                found ??= i.Find(name, signature);
            return found;
        }

        public bool IsAssignableFrom(JClass c)
        {
            return c != null && (c == this || IsAssignableFrom(c.Super) || c.Interfaces.Exists(IsAssignableFrom));
        }
    }

    sealed class JMethod
    {
        public readonly string Name;
        public readonly string Signature;
        public readonly Func<object, object[], object> Body;
        public readonly List<char> Parameters = new List<char>();

        public JMethod(string name, string signature, Func<object, object[], object> body)
        {
            Name = name;
            Signature = signature;
            Body = body;
            for (int i = 1; signature[i] != ')'; i++)
            {
                char kind = signature[i];
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                Parameters.Add(kind == '[' ? 'L' : kind);
            }
        }
    }
}
