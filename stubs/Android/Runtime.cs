// Stand-in for the Android runtime and the bound Java libraries: no Android, Mono.Android or Java
// library can be had here. Its JNI keeps classes, objects, fields and arrays in memory and records
// each Java method call in a call log; no Java code runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// The real runtime wraps the callback for Java's native calls; here it is handed back as it is.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    /// <summary>
    /// One JNI argument, laid out as Java's jvalue union; the method's signature tells which member holds it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] private bool z;
        [FieldOffset(0)] private int i;
        [FieldOffset(0)] private long j;
        [FieldOffset(0)] private float f;
        [FieldOffset(0)] private double d;
        [FieldOffset(0)] private IntPtr l;

        public JValue(bool value) : this() { z = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(float value) : this() { f = value; }
        public JValue(double value) : this() { d = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }

        internal object Read(char type)
        {
            switch (type)
            {
                case 'Z': return z;
                case 'I': return i;
                case 'J': return j;
                case 'F': return f;
                case 'D': return d;
                default: return l;
            }
        }
    }

    /// <summary>
    /// One Java call that the bindings made: Kind is "new", "virtual", "nonvirtual" or "static",
    /// Target the object's handle, or the class's for "static".
    /// </summary>
    public sealed class JniCall
    {
        public string Kind { get; internal set; }
        public IntPtr Target { get; internal set; }
        public string Name { get; internal set; }
        public string Signature { get; internal set; }
        public object[] Args { get; internal set; }

        public override string ToString()
        {
            return string.Format("{0} {1}({2})", Kind, Name,
                string.Join(", ", Args.Select(a => a is IntPtr p ? "#" + p.ToInt64() : Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture))));
        }
    }

    public static unsafe class JNIEnv
    {
        private sealed class Member
        {
            public string Name;
            public string Signature;
        }

        private static readonly object gate = new object();
        private static long lastHandle = 0x100;
        private static readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr>();
        private static readonly Dictionary<IntPtr, Member> members = new Dictionary<IntPtr, Member>();
        private static readonly Dictionary<IntPtr, IntPtr> classes = new Dictionary<IntPtr, IntPtr>();
        private static readonly Dictionary<(IntPtr, IntPtr), object> fields = new Dictionary<(IntPtr, IntPtr), object>();
        private static readonly Dictionary<IntPtr, object> contents = new Dictionary<IntPtr, object>();
        private static readonly Dictionary<(IntPtr, string), object> results = new Dictionary<(IntPtr, string), object>();
        private static readonly List<JniCall> calls = new List<JniCall>();

        /// <summary>
        /// Every Java call made so far, oldest first.
        /// </summary>
        public static IList<JniCall> Calls
        {
            get { lock (gate) return calls.ToList(); }
        }

        private static IntPtr Id(string key, string name, string signature)
        {
            lock (gate)
            {
                IntPtr id;
                if (!ids.TryGetValue(key, out id))
                {
                    id = new IntPtr(++lastHandle);
                    ids.Add(key, id);
                    members.Add(id, new Member { Name = name, Signature = signature });
                }
                return id;
            }
        }

        internal static IntPtr NewHandle(IntPtr jniClass, object content)
        {
            lock (gate)
            {
                var handle = new IntPtr(++lastHandle);
                classes[handle] = jniClass;
                if (content != null)
                    contents[handle] = content;
                return handle;
            }
        }

        internal static object Content(IntPtr handle)
        {
            lock (gate)
            {
                object content;
                return contents.TryGetValue(handle, out content) ? content : null;
            }
        }

        private static string NameOf(IntPtr id)
        {
            lock (gate)
            {
                Member member;
                return members.TryGetValue(id, out member) ? member.Name : null;
            }
        }

        public static IntPtr FindClass(string classname)
        {
            // Any class name gets an id here, made on first use and reused afterwards, whereas the
            // real FindClass fails for a class the VM cannot load.
            return Id("class " + classname, classname, null);
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        /// <summary>
        /// The Java name that a type's Register attribute gives, else one made from its full name.
        /// </summary>
        public static string GetJniName(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            return register != null ? register.Name : type.FullName.Replace('.', '/').Replace('+', '$');
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            // Any name and signature get a method id here, whereas the real lookup fails for a
            // method the class does not have.
            return Id("method " + NameOf(kls) + "." + name + signature, name, signature);
        }

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature)
        {
            return Id("static " + NameOf(kls) + "." + name + signature, name, signature);
        }

        public static IntPtr GetFieldID(IntPtr kls, string name, string signature)
        {
            return Id("field " + NameOf(kls) + "." + name, name, signature);
        }

        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature)
        {
            return Id("static field " + NameOf(kls) + "." + name, name, signature);
        }

        private static List<char> ParameterTypes(string signature)
        {
            var types = new List<char>();
            for (var i = 1; signature[i] != ')'; i++)
            {
                var type = signature[i];
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                types.Add(type);
            }
            return types;
        }

        private static void Log(string kind, IntPtr target, string name, string signature, JValue* args)
        {
            var types = ParameterTypes(signature);
            var values = new object[types.Count];
            for (var i = 0; i < values.Length; i++)
                values[i] = args[i].Read(types[i]);
            lock (gate)
                calls.Add(new JniCall { Kind = kind, Target = target, Name = name, Signature = signature, Args = values });
        }

        private static void Log(string kind, IntPtr target, IntPtr methodId, JValue* args)
        {
            Member member;
            lock (gate)
                member = members[methodId];
            Log(kind, target, member.Name, member.Signature, args);
        }

        /// <summary>
        /// Sets what the Java side answers when target's method of that name is called (for a
        /// static method, target is the class); a method with no answer returns its type's default.
        /// </summary>
        public static void SetResult(IntPtr target, string methodName, object value)
        {
            lock (gate)
                results[(target, methodName)] = value;
        }

        /// <summary>
        /// No Java method runs here. Each Call method logs the call and answers with what SetResult
        /// stored for that target and method name, or with the type's default. Overloads that share
        /// a name therefore share an answer.
        /// </summary>
        private static T Call<T>(string kind, IntPtr target, IntPtr methodId, JValue* args)
        {
            Log(kind, target, methodId, args);
            object result;
            lock (gate)
                results.TryGetValue((target, members[methodId].Name), out result);
            return result == null ? default(T) : (T)result;
        }

        /// <summary>
        /// No Java constructor runs, and constructorId and the arguments are ignored; the handle is
        /// just a new id tagged with the class. The arguments reach the log only through
        /// FinishCreateInstance.
        /// </summary>
        public static IntPtr StartCreateInstance(IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters)
        {
            return NewHandle(jniClass, null);
        }

        public static IntPtr StartCreateInstance(IntPtr jniClass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            return NewHandle(jniClass, null);
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            return NewHandle(FindClass(GetJniName(type)), null);
        }

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            return NewHandle(FindClass(GetJniName(type)), null);
        }

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
        {
            return NewHandle(FindClass(jniClassName), null);
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters)
        {
            Log("new", instance, constructorId, constructorParameters);
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jniClass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* args = constructorParameters)
                Log("new", instance, constructorId, args);
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            Log("new", instance, "<init>", jniCtorSignature, constructorParameters);
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* args = constructorParameters)
                Log("new", instance, "<init>", jniCtorSignature, args);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            Call<object>("virtual", jobject, jmethod, parms);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                Call<object>("virtual", jobject, jmethod, args);
        }

        /// <summary>
        /// jclass is ignored, so a nonvirtual call is answered exactly like a virtual one and only
        /// its logged kind differs; the real call binds to jclass's own method.
        /// </summary>
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            Call<object>("nonvirtual", jobject, jmethod, parms);
        }

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                Call<object>("nonvirtual", jobject, jmethod, args);
        }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return Call<int>("virtual", jobject, jmethod, parms);
        }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                return Call<int>("virtual", jobject, jmethod, args);
        }

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return Call<int>("nonvirtual", jobject, jmethod, parms);
        }

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                return Call<int>("nonvirtual", jobject, jmethod, args);
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return Call<bool>("virtual", jobject, jmethod, parms);
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                return Call<bool>("virtual", jobject, jmethod, args);
        }

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return Call<bool>("nonvirtual", jobject, jmethod, parms);
        }

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                return Call<bool>("nonvirtual", jobject, jmethod, args);
        }

        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return Call<long>("virtual", jobject, jmethod, parms);
        }

        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return Call<long>("nonvirtual", jobject, jmethod, parms);
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return Call<IntPtr>("virtual", jobject, jmethod, parms);
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                return Call<IntPtr>("virtual", jobject, jmethod, args);
        }

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return Call<IntPtr>("nonvirtual", jobject, jmethod, parms);
        }

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                return Call<IntPtr>("nonvirtual", jobject, jmethod, args);
        }

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* args = parms)
                return Call<IntPtr>("static", jclass, jmethod, args);
        }

        private static void Store(IntPtr owner, IntPtr fieldId, object value)
        {
            lock (gate)
                fields[(owner, fieldId)] = value;
        }

        private static T Load<T>(IntPtr owner, IntPtr fieldId)
        {
            object value;
            lock (gate)
                fields.TryGetValue((owner, fieldId), out value);
            return value == null ? default(T) : (T)value;
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val)
        {
            Store(jobject, jfieldID, val);
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val)
        {
            Store(jobject, jfieldID, val);
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val)
        {
            Store(jobject, jfieldID, val);
        }

        public static int GetIntField(IntPtr jobject, IntPtr jfieldID)
        {
            return Load<int>(jobject, jfieldID);
        }

        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID)
        {
            return Load<bool>(jobject, jfieldID);
        }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID)
        {
            return Load<IntPtr>(jobject, jfieldID);
        }

        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val)
        {
            Store(jclass, jfieldID, val);
        }

        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, float val)
        {
            Store(jclass, jfieldID, val);
        }

        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID)
        {
            return Load<int>(jclass, jfieldID);
        }

        public static float GetStaticFloatField(IntPtr jclass, IntPtr jfieldID)
        {
            return Load<float>(jclass, jfieldID);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            lock (gate)
                return classes[jobject];
        }

        /// <summary>
        /// Only an exact class match counts, whereas the real IsInstanceOf also accepts subclasses
        /// and implemented interfaces. A handle this JNI never made, including IntPtr.Zero, throws
        /// KeyNotFoundException from GetObjectClass.
        /// </summary>
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass)
        {
            return GetObjectClass(jobject) == jclass;
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return NameOf(GetObjectClass(jobject)).Replace('/', '.');
        }

        /// <summary>
        /// Hands back the same handle rather than a new global reference, and DeleteGlobalRef and
        /// DeleteLocalRef do nothing. As a result, a handle stays valid for the whole run, unlike
        /// in the real runtime.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return jobject;
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static IntPtr NewArray(int[] array)
        {
            return array == null ? IntPtr.Zero : NewHandle(FindClass("[I"), array.Clone());
        }

        public static void CopyArray(IntPtr src, Array dest)
        {
            Array.Copy((Array)Content(src), dest, dest.Length);
        }

        public static void CopyArray(Array src, IntPtr dest)
        {
            Array.Copy(src, (Array)Content(dest), src.Length);
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var array = (Array)Content(array_ptr);
            return array == null ? null : (Array)array.Clone();
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
        }
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value)
        {
            return JNIEnv.ToLocalJniHandle(value);
        }
    }

    /// <summary>
    /// A java.util.ArrayList: the Java list is the stored managed list itself.
    /// </summary>
    public static class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return items == null ? IntPtr.Zero : JNIEnv.NewHandle(JNIEnv.FindClass("java/util/ArrayList"), new List<T>(items));
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (IList<T>)JNIEnv.Content(handle);
        }
    }

    /// <summary>
    /// A java.util.HashMap: the Java map is the stored managed dictionary itself.
    /// </summary>
    public static class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items)
        {
            return items == null ? IntPtr.Zero : JNIEnv.NewHandle(JNIEnv.FindClass("java/util/HashMap"), new Dictionary<K, V>(items));
        }

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (IDictionary<K, V>)JNIEnv.Content(handle);
        }
    }
}
