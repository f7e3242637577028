// Stand-in for the Android runtime's Java.Lang and Java.Interop types: each Java object is a handle
// of the in-memory JNI in Runtime.cs, with its managed peer kept here.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        private static readonly Dictionary<IntPtr, Object> peers = new Dictionary<IntPtr, Object>();

        /// <summary>
        /// Makes a new Java object of this type's Java class.
        /// </summary>
        public Object()
        {
            SetHandle(JNIEnv.NewHandle(JNIEnv.FindClass(JNIEnv.GetJniName(GetType())), null), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        protected virtual IntPtr ThresholdClass
        {
            get { return JNIEnv.FindClass("java/lang/Object"); }
        }

        protected virtual Type ThresholdType
        {
            get { return typeof(Object); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            lock (peers)
                peers[value] = this;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>
        /// The managed peer of a handle; a handle with none gets one, of T when T can wrap a
        /// handle, else of the invoker type that T's Register attribute names.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (peers)
            {
                Object peer;
                if (peers.TryGetValue(handle, out peer))
                    return (T)(object)peer;
            }
            var type = typeof(T);
            if (type.IsInterface || type.IsAbstract)
            {
                var register = type.GetCustomAttribute<RegisterAttribute>(false);
                var invoker = register != null && !string.IsNullOrEmpty(register.Connector) ? register.Connector.Replace('/', '+') : type.FullName + "Invoker";
                type = type.Assembly.GetType(invoker, true);
            }
            try
            {
                return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new object[] { handle, transfer }, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "")]
    public interface ICharSequence : IJavaObject
    {
    }

    /// <summary>
    /// A java.lang.Integer; its value is kept with its handle.
    /// </summary>
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        public Integer(int value)
            : base(JNIEnv.NewHandle(JNIEnv.FindClass("java/lang/Integer"), value), JniHandleOwnership.TransferLocalRef)
        {
        }

        public int IntValue()
        {
            return (int)JNIEnv.Content(Handle);
        }
    }
}

namespace Java.Util
{
    [Register("java/util/Calendar", DoNotGenerateAcw = true)]
    public class Calendar : Java.Lang.Object
    {
        protected Calendar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Java.Interop
{
    /// <summary>
    /// Joins a C# event to a Java listener: one implementor object per event source, set as the
    /// listener with the first handler and unset with the last.
    /// </summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var current = implementor == null ? null : implementor.Target as TImplementor;
            if (current == null)
            {
                current = creator();
                implementor = new WeakReference(current, true);
                setListener(current);
            }
            add(current);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var current = implementor == null ? null : implementor.Target as TImplementor;
            if (current == null)
                return;
            remove(current);
            if (empty(current))
            {
                unsetListener(current);
                implementor = null;
            }
        }
    }
}

