using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace SELRODEX.Tests.Android
{
    public class AppContext : Context
    {
    }

    public class AppAttributes : Java.Lang.Object, IAttributeSet
    {
    }

    /// <summary>
    /// Plays the Java side of the bindings on the stand-in: makes Java objects, reads the calls
    /// that reached Java, and calls back into C# through the handlers that Register attributes name.
    /// </summary>
    public static class JavaSide
    {
        public static IntPtr NewObject(string className)
        {
            return JNIEnv.StartCreateInstance(JNIEnv.FindClass(className), IntPtr.Zero, new JValue[0]);
        }

        public static string[] CallsOn(IntPtr target)
        {
            return JNIEnv.Calls.Where(c => c.Target == target).Select(c => c.ToString()).ToArray();
        }

        public static string[] CallsOn(Java.Lang.Object target)
        {
            return CallsOn(target.Handle);
        }

        public static string Ref(IJavaObject value)
        {
            return "#" + value.Handle.ToInt64();
        }

        public static void SetField(IntPtr target, string className, string field, IntPtr value)
        {
            JNIEnv.SetField(target, JNIEnv.GetFieldID(JNIEnv.FindClass(className), field, null), value);
        }

        /// <summary>
        /// Calls a Java-to-C# handler, as Java does when it calls a method that C# implements.
        /// </summary>
        public static object Call(Type type, string handler, params object[] args)
        {
            var method = type.GetMethod(handler, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return ((Delegate)method.Invoke(null, null)).DynamicInvoke(new object[] { IntPtr.Zero }.Concat(args).ToArray());
        }
    }
}
