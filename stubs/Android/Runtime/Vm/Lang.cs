// Java-side java.lang.Throwable and java.lang.Exception of the in-process Java table.
using System;

namespace Android.Runtime.Vm
{
    [JavaClass("java/lang/Throwable")]
    public class JThrowable : System.Exception
    {
        public JThrowable(string message) : base(message)
        {
        }
    }

    [JavaClass("java/lang/Exception")]
    public class JException : JThrowable
    {
        public JException(string message) : base(message)
        {
        }
    }
}
