/*
 * Wraps a Java progress-bar widget class so C# code can create it and call its setters, and so
 * Java can call back into C# overrides of those setters. Each wrapped method looks up a JNI method
 * ID on first use and caches it in a static field. It packs its arguments into a stack-allocated
 * JValue array. It then dispatches virtually or non-virtually, depending on whether the instance
 * is exactly SmoothProgressBar or a managed subclass. The reverse path runs through the static n_
 * methods, which the runtime reaches through the handler getters named in each Register attribute.
 * Those methods find the managed peer for the Java object and call the matching virtual C# method;
 * all static ID and delegate caches are shared by every instance.
 */
using System;
using Android.Runtime;

namespace FR.Velsavo.Android.Smoothprogressbar
{
    // Metadata.xml XPath class reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']"
    [global::Android.Runtime.RegisterAttribute("fr/velsavo/android/smoothprogressbar/SmoothProgressBar", DoNotGenerateAcw=true)]
    public partial class SmoothProgressBar : global::Android.Widget.ProgressBar
    {
        /// <summary>
        /// Cached JNI class reference for the Java class. It stays IntPtr.Zero until class_ref is
        /// first read, then holds the value FindClass writes through its ref parameter. The new
        /// modifier hides the inherited member of the same name, so lookups in this type use this
        /// type's own cache rather than the base class's.
        /// </summary>
        internal new static IntPtr java_class_handle;
        /// <summary>
        /// Every ID lookup in this type goes through this property. FindClass searches only while
        /// the cache is zero, so the first read pays for the lookup and later reads return the
        /// stored handle.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("fr/velsavo/android/smoothprogressbar/SmoothProgressBar", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used when a call must bypass Java's virtual dispatch: the method ID is then resolved
        /// against this class rather than against the object's runtime Java class, which may be a
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Each wrapped method compares this with GetType(). Equality means the object is exactly
        /// this wrapper type, so an ordinary virtual JNI call cannot re-enter managed code.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (SmoothProgressBar); }
        }

        /// <summary>
        /// Wraps a Java object that already exists, given its JNI reference. The transfer argument
        /// says whether this wrapper takes ownership of that reference or leaves it with the
        /// caller; no Java constructor runs here.
        /// </summary>
        protected SmoothProgressBar (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor ID for the Java constructor that takes one Context. It is looked up once and
        /// reused by later instances of this exact type.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/constructor[@name='SmoothProgressBar' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SmoothProgressBar (global::Android.Content.Context p0)
            : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so normally no Java object exists yet. A non-zero
            // Handle means this instance is already bound to a Java object, so only the managed
            // side is initialized and no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try  {
                // One JValue per Java parameter. The array lives on the stack only for the
                // duration of this constructor, so nothing has to be pinned or freed.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A managed subclass needs an instance of its own Java class, not this one, so the
                // Type overload resolves that class and finds the constructor by its descriptor
                // string. Example: for a class MyBar deriving from SmoothProgressBar, GetType() is
                // MyBar, so this branch runs and the cached constructor ID below is never used.
                if (GetType () != typeof (SmoothProgressBar)) {
                    // Creation is split in two steps. StartCreateInstance yields the new object's
                    // reference, SetHandle binds it to this wrapper and takes over the local
                    // reference, and only then does FinishCreateInstance run the Java constructor.
                    // Binding first means calls that the Java constructor makes back into managed
                    // code can already find this instance.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                    return;
                }

                // Exact-type path: the constructor ID is resolved against class_ref once and
                // stored in a static field shared by all instances.
                if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated just above. The order of
                // values in __args must follow the parameter order in the descriptor.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Constructor ID for the Java constructor that takes a Context and an AttributeSet, the
        /// pair Android passes when a view is inflated from a layout.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/constructor[@name='SmoothProgressBar' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe SmoothProgressBar (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
            : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the one-argument constructor: an already bound Handle means no new
            // Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try  {
                // Two slots, in the order of the Java signature: the context goes in slot 0 and
                // the attribute set in slot 1.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Subclass path. The descriptor string here has to name the same Java constructor
                // as the one in the Register attribute above.
                if (GetType () != typeof (SmoothProgressBar)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                    return;
                }

                // This ID lives in its own field, so each constructor overload keeps a separate
                // cached ID and resolves it independently on first use.
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            } finally {
            }
        }

        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/constructor[@name='SmoothProgressBar' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe SmoothProgressBar (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
            : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A bound Handle again skips creation, exactly as in the shorter overloads.
            if (Handle != IntPtr.Zero)
                return;

            try  {
                // Three slots: p0 and p1 are stored as object references, and p2 is stored as a
                // primitive int value.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // Subclass path, the same as in the other overloads but with the three-argument
                // descriptor.
                if (GetType () != typeof (SmoothProgressBar)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
                    return;
                }

                // Resolved lazily on the exact-type path only; the subclass path above never reads
                // or fills this field.
                if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
                        global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of applyStyle. It is built on the first
        /// request and returned unchanged for every later request.
        /// </summary>
        static Delegate cb_applyStyle_I;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on ApplyStyle. That name is how the runtime finds the
        /// callback when a Java subclass has to route applyStyle into managed code; nothing in C#
        /// calls it directly.
        /// </summary>
        static Delegate GetApplyStyle_IHandler ()
        {
            // The Action's parameters are the JNIEnv pointer, the Java object's reference and then
            // the int argument, matching what JNI passes to a native method with descriptor (I)V.
            if (cb_applyStyle_I == null)
                cb_applyStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ApplyStyle_I);
            return cb_applyStyle_I;
        }

        /// <summary>
        /// Entry point from Java. GetObject maps native__this back to its managed wrapper, and
        /// DoNotTransfer leaves that reference owned by the JNI call, since it is valid only while
        /// this callback runs.
        /// </summary>
        static void n_ApplyStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calling through the virtual method means an override in a managed subclass runs
            // instead of the Java implementation.
            __this.ApplyStyle (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for applyStyle(int), resolved against class_ref rather than against the
        /// object's actual Java class.
        /// </summary>
        static IntPtr id_applyStyle_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='applyStyle' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("applyStyle", "(I)V", "GetApplyStyle_IHandler")]
        public virtual unsafe void ApplyStyle (int p0)
        {
            if (id_applyStyle_I == IntPtr.Zero)
                id_applyStyle_I = JNIEnv.GetMethodID (class_ref, "applyStyle", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // For the exact type, a normal virtual call lets Java dispatch to the object's
                // real class. Otherwise the object belongs to a managed subclass whose Java class
                // may override applyStyle so that it calls back into C#. A virtual call would then
                // re-enter the managed override, and a base.ApplyStyle call from that override
                // would come straight back here. The non-virtual call against ThresholdClass runs
                // the Java implementation directly; its method ID is looked up on every call
                // instead of being cached.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_applyStyle_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "applyStyle", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Callback delegate for the no-argument progressiveStart. Its Action carries only the
        /// JNIEnv pointer and the object reference, matching the ()V descriptor.
        /// </summary>
        static Delegate cb_progressiveStart;
#pragma warning disable 0169
        static Delegate GetProgressiveStartHandler ()
        {
            // Built once and reused, so the runtime gets the same delegate instance every time it
            // asks for this handler.
            if (cb_progressiveStart == null)
                cb_progressiveStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ProgressiveStart);
            return cb_progressiveStart;
        }

        /// <summary>
        /// A call to progressiveStart made from Java code lands here and is forwarded to the
        /// managed virtual, so a C# override also sees calls that start on the Java side.
        /// </summary>
        static void n_ProgressiveStart (IntPtr jnienv, IntPtr native__this)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ProgressiveStart ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Shared, lazily filled ID for progressiveStart(); it stays zero until the first call from
        /// C#.
        /// </summary>
        static IntPtr id_progressiveStart;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='progressiveStart' and count(parameter)=0]"
        [global::Android.Runtime.Register ("progressiveStart", "()V", "GetProgressiveStartHandler")]
        public virtual unsafe void ProgressiveStart ()
        {
            if (id_progressiveStart == IntPtr.Zero)
                id_progressiveStart = JNIEnv.GetMethodID (class_ref, "progressiveStart", "()V");
            try {
                // With no arguments, no JValue array is built, and the overloads without an
                // argument pointer are used on both paths.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_progressiveStart);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "progressiveStart", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Delegate cache for the reverse path of progressiveStop; it has the same shape as the
        /// progressiveStart one, with no arguments beyond the environment and the object.
        /// </summary>
        static Delegate cb_progressiveStop;
#pragma warning disable 0169
        static Delegate GetProgressiveStopHandler ()
        {
            if (cb_progressiveStop == null)
                cb_progressiveStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ProgressiveStop);
            return cb_progressiveStop;
        }

        /// <summary>
        /// The managed peer is looked up from the Java reference on each callback; nothing about
        /// the instance is cached here.
        /// </summary>
        static void n_ProgressiveStop (IntPtr jnienv, IntPtr native__this)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ProgressiveStop ();
        }
#pragma warning restore 0169

        /// <summary>
        /// ID cache for progressiveStop(), filled on the first C# call and then reused by every
        /// instance of this exact type.
        /// </summary>
        static IntPtr id_progressiveStop;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='progressiveStop' and count(parameter)=0]"
        [global::Android.Runtime.Register ("progressiveStop", "()V", "GetProgressiveStopHandler")]
        public virtual unsafe void ProgressiveStop ()
        {
            if (id_progressiveStop == IntPtr.Zero)
                id_progressiveStop = JNIEnv.GetMethodID (class_ref, "progressiveStop", "()V");
            try {
                // Same dispatch rule as ProgressiveStart. On the subclass path the ID comes from a
                // fresh lookup on ThresholdClass, not from id_progressiveStop.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_progressiveStop);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "progressiveStop", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for setProgressiveStartActivated, whose descriptor (Z)V takes a
        /// single Java boolean.
        /// </summary>
        static Delegate cb_setProgressiveStartActivated_Z;
#pragma warning disable 0169
        static Delegate GetSetProgressiveStartActivated_ZHandler ()
        {
            if (cb_setProgressiveStartActivated_Z == null)
                cb_setProgressiveStartActivated_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetProgressiveStartActivated_Z);
            return cb_setProgressiveStartActivated_Z;
        }

        /// <summary>
        /// The Java boolean reaches this method already as a C# bool, because the delegate was
        /// built as an Action with a bool parameter.
        /// </summary>
        static void n_SetProgressiveStartActivated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetProgressiveStartActivated (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID resolved with the (Z)V descriptor. Looking it up with any other parameter code
        /// would not find this method.
        /// </summary>
        static IntPtr id_setProgressiveStartActivated_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setProgressiveStartActivated' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setProgressiveStartActivated", "(Z)V", "GetSetProgressiveStartActivated_ZHandler")]
        public virtual unsafe void SetProgressiveStartActivated (bool p0)
        {
            if (id_setProgressiveStartActivated_Z == IntPtr.Zero)
                id_setProgressiveStartActivated_Z = JNIEnv.GetMethodID (class_ref, "setProgressiveStartActivated", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // JValue(bool) fills the JNI boolean slot, which matches the Z in the descriptor.
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setProgressiveStartActivated_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressiveStartActivated", "(Z)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the background-drawable setter. Its third Action parameter is
        /// an IntPtr because object arguments arrive as JNI references.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler ()
        {
            if (cb_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == null)
                cb_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_);
            return cb_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
        }

        /// <summary>
        /// Receives both the target object and the drawable as raw references, then converts each
        /// to its managed wrapper before making the call.
        /// </summary>
        static void n_SetSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Drawable reference is wrapped with DoNotTransfer, so the wrapper does not take
            // over the caller's local reference.
            global::Android.Graphics.Drawables.Drawable p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableBackgroundDrawable (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableBackgroundDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe void SetSmoothProgressDrawableBackgroundDrawable (global::Android.Graphics.Drawables.Drawable p0)
        {
            if (id_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_ == IntPtr.Zero)
                id_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_ = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // An object argument goes through JValue as its JNI reference, so the Java method
                // receives the same object that the managed Drawable wraps.
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableBackgroundDrawable_Landroid_graphics_drawable_Drawable_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableBackgroundDrawable", "(Landroid/graphics/drawable/Drawable;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the setter that takes SmoothProgressDrawable's nested
        /// Callbacks interface. In JNI descriptors that nested type is written with a $, as
        /// SmoothProgressDrawable$Callbacks.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_Handler ()
        {
            if (cb_setSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_ == null)
                cb_setSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_);
            return cb_setSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_;
        }

        static void n_SetSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java argument is resolved as the managed interface type ICallbacks, since the
            // Java parameter is that interface rather than a concrete class.
            FR.Velsavo.Android.Smoothprogressbar.SmoothProgressDrawable.ICallbacks p0 = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressDrawable.ICallbacks> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableCallbacks (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the ID for the method whose descriptor names the nested Callbacks type; the
        /// descriptor here and the one in the subclass branch below must stay identical.
        /// </summary>
        static IntPtr id_setSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableCallbacks' and count(parameter)=1 and parameter[1][@type='fr.velsavo.android.smoothprogressbar.SmoothProgressDrawable.Callbacks']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableCallbacks", "(Lfr/velsavo/android/smoothprogressbar/SmoothProgressDrawable$Callbacks;)V", "GetSetSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_Handler")]
        public virtual unsafe void SetSmoothProgressDrawableCallbacks (FR.Velsavo.Android.Smoothprogressbar.SmoothProgressDrawable.ICallbacks p0)
        {
            if (id_setSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_ == IntPtr.Zero)
                id_setSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_ = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableCallbacks", "(Lfr/velsavo/android/smoothprogressbar/SmoothProgressDrawable$Callbacks;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The callbacks object is passed by reference, so whatever the Java side stores
                // points at the same object that p0 wraps.
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableCallbacks_Lfr_velsavo_android_smoothprogressbar_SmoothProgressDrawable_Callbacks_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableCallbacks", "(Lfr/velsavo/android/smoothprogressbar/SmoothProgressDrawable$Callbacks;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the single-color setter, which takes one Java int.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableColor_I;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableColor_IHandler ()
        {
            if (cb_setSmoothProgressDrawableColor_I == null)
                cb_setSmoothProgressDrawableColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSmoothProgressDrawableColor_I);
            return cb_setSmoothProgressDrawableColor_I;
        }

        /// <summary>
        /// The int arrives as a plain value; no conversion or lookup is needed apart from finding
        /// the managed peer.
        /// </summary>
        static void n_SetSmoothProgressDrawableColor_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableColor (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableColor_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableColor' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableColor", "(I)V", "GetSetSmoothProgressDrawableColor_IHandler")]
        public virtual unsafe void SetSmoothProgressDrawableColor (int p0)
        {
            if (id_setSmoothProgressDrawableColor_I == IntPtr.Zero)
                id_setSmoothProgressDrawableColor_I = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableColor", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // For the exact type this is a virtual call with the cached ID. For a subclass it
                // is a non-virtual call resolved on ThresholdClass, as in the other setters.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableColor_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableColor", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the int-array setter. The array arrives as an IntPtr holding a
        /// reference to a Java int[], not as a managed array.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableColors_arrayI;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableColors_arrayIHandler ()
        {
            if (cb_setSmoothProgressDrawableColors_arrayI == null)
                cb_setSmoothProgressDrawableColors_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSmoothProgressDrawableColors_arrayI);
            return cb_setSmoothProgressDrawableColors_arrayI;
        }

        static void n_SetSmoothProgressDrawableColors_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java int[] into a new managed int[], and DoNotTransfer leaves
            // the Java reference owned by the caller.
            int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
            __this.SetSmoothProgressDrawableColors (p0);
            // After the managed method runs, any changes it made to the managed copy are written
            // back into the Java array so the Java caller sees them. A null array skips the copy.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableColors_arrayI;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableColors' and count(parameter)=1 and parameter[1][@type='int[]']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableColors", "([I)V", "GetSetSmoothProgressDrawableColors_arrayIHandler")]
        public virtual unsafe void SetSmoothProgressDrawableColors (int[] p0)
        {
            if (id_setSmoothProgressDrawableColors_arrayI == IntPtr.Zero)
                id_setSmoothProgressDrawableColors_arrayI = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableColors", "([I)V");
            // The managed array is copied into a new Java int[] before the call. Example: for p0
            // of length 3, a Java int[3] holding the same three values is created, and its
            // reference goes into __args.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableColors_arrayI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableColors", "([I)V"), __args);
            } finally {
                // Only when p0 is non-null, the Java array's contents are copied back into p0, so
                // changes the Java method made to its argument become visible to the C# caller.
                // The local reference made by NewArray is then released. Because this is in
                // finally, it also happens when the Java call throws.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Reverse-path delegate for the interpolator setter, whose parameter is the Android
        /// Interpolator interface.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_Handler ()
        {
            if (cb_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_ == null)
                cb_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_);
            return cb_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_;
        }

        static void n_SetSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The reference is resolved through the managed interface IInterpolator, matching the
            // interface type in the Java signature.
            global::Android.Views.Animations.IInterpolator p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.IInterpolator> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableInterpolator (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableInterpolator' and count(parameter)=1 and parameter[1][@type='android.view.animation.Interpolator']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableInterpolator", "(Landroid/view/animation/Interpolator;)V", "GetSetSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_Handler")]
        public virtual unsafe void SetSmoothProgressDrawableInterpolator (global::Android.Views.Animations.IInterpolator p0)
        {
            // ID for the (Landroid/view/animation/Interpolator;)V method, shared by all instances
            // once resolved.
            if (id_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_ == IntPtr.Zero)
                id_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_ = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableInterpolator", "(Landroid/view/animation/Interpolator;)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The interpolator is passed as a JNI object reference, so the Java side gets the
                // object p0 wraps, not a copy of it.
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableInterpolator_Landroid_view_animation_Interpolator_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableInterpolator", "(Landroid/view/animation/Interpolator;)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the mirror-mode setter, which takes one Java boolean.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableMirrorMode_Z;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableMirrorMode_ZHandler ()
        {
            if (cb_setSmoothProgressDrawableMirrorMode_Z == null)
                cb_setSmoothProgressDrawableMirrorMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSmoothProgressDrawableMirrorMode_Z);
            return cb_setSmoothProgressDrawableMirrorMode_Z;
        }

        static void n_SetSmoothProgressDrawableMirrorMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // Finds the managed peer first, so the call reaches any C# override of
            // SetSmoothProgressDrawableMirrorMode.
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableMirrorMode (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableMirrorMode_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableMirrorMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableMirrorMode", "(Z)V", "GetSetSmoothProgressDrawableMirrorMode_ZHandler")]
        public virtual unsafe void SetSmoothProgressDrawableMirrorMode (bool p0)
        {
            // Resolved against class_ref with descriptor (Z)V and kept in its own static field.
            if (id_setSmoothProgressDrawableMirrorMode_Z == IntPtr.Zero)
                id_setSmoothProgressDrawableMirrorMode_Z = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableMirrorMode", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Exact-type instances use the cached ID; subclass instances take the non-virtual
                // path so that an override calling base does not recurse.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableMirrorMode_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableMirrorMode", "(Z)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the progressive-start speed setter. Its Action takes a float,
        /// matching the F in the descriptor.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableProgressiveStartSpeed_F;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableProgressiveStartSpeed_FHandler ()
        {
            if (cb_setSmoothProgressDrawableProgressiveStartSpeed_F == null)
                cb_setSmoothProgressDrawableProgressiveStartSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmoothProgressDrawableProgressiveStartSpeed_F);
            return cb_setSmoothProgressDrawableProgressiveStartSpeed_F;
        }

        /// <summary>
        /// The Java float is delivered as a C# float with the same width, so the value passes
        /// through unchanged.
        /// </summary>
        static void n_SetSmoothProgressDrawableProgressiveStartSpeed_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableProgressiveStartSpeed (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableProgressiveStartSpeed_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableProgressiveStartSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableProgressiveStartSpeed", "(F)V", "GetSetSmoothProgressDrawableProgressiveStartSpeed_FHandler")]
        public virtual unsafe void SetSmoothProgressDrawableProgressiveStartSpeed (float p0)
        {
            if (id_setSmoothProgressDrawableProgressiveStartSpeed_F == IntPtr.Zero)
                id_setSmoothProgressDrawableProgressiveStartSpeed_F = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableProgressiveStartSpeed", "(F)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // JValue(float) fills the JNI float slot. The value is not widened to double,
                // which keeps it consistent with the (F)V signature.
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableProgressiveStartSpeed_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableProgressiveStartSpeed", "(F)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the progressive-stop speed setter, which has the same float
        /// shape as the start-speed setter but its own cache.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableProgressiveStopSpeed_F;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableProgressiveStopSpeed_FHandler ()
        {
            if (cb_setSmoothProgressDrawableProgressiveStopSpeed_F == null)
                cb_setSmoothProgressDrawableProgressiveStopSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmoothProgressDrawableProgressiveStopSpeed_F);
            return cb_setSmoothProgressDrawableProgressiveStopSpeed_F;
        }

        /// <summary>
        /// Forwards the float from Java to the managed virtual method unchanged.
        /// </summary>
        static void n_SetSmoothProgressDrawableProgressiveStopSpeed_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableProgressiveStopSpeed (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate ID cache. Although the signature matches the start-speed setter, the method
        /// name differs, so the two IDs are distinct.
        /// </summary>
        static IntPtr id_setSmoothProgressDrawableProgressiveStopSpeed_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableProgressiveStopSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableProgressiveStopSpeed", "(F)V", "GetSetSmoothProgressDrawableProgressiveStopSpeed_FHandler")]
        public virtual unsafe void SetSmoothProgressDrawableProgressiveStopSpeed (float p0)
        {
            if (id_setSmoothProgressDrawableProgressiveStopSpeed_F == IntPtr.Zero)
                id_setSmoothProgressDrawableProgressiveStopSpeed_F = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableProgressiveStopSpeed", "(F)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableProgressiveStopSpeed_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableProgressiveStopSpeed", "(F)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the reversed setter, which takes one Java boolean.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableReversed_Z;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableReversed_ZHandler ()
        {
            if (cb_setSmoothProgressDrawableReversed_Z == null)
                cb_setSmoothProgressDrawableReversed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSmoothProgressDrawableReversed_Z);
            return cb_setSmoothProgressDrawableReversed_Z;
        }

        static void n_SetSmoothProgressDrawableReversed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // Like the other callbacks, it looks the peer up with DoNotTransfer because
            // native__this belongs to the Java caller.
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableReversed (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableReversed_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableReversed' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableReversed", "(Z)V", "GetSetSmoothProgressDrawableReversed_ZHandler")]
        public virtual unsafe void SetSmoothProgressDrawableReversed (bool p0)
        {
            // Resolved once with descriptor (Z)V; later calls of this exact type skip the lookup.
            if (id_setSmoothProgressDrawableReversed_Z == IntPtr.Zero)
                id_setSmoothProgressDrawableReversed_Z = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableReversed", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableReversed_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableReversed", "(Z)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the section-count setter, which takes one Java int.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableSectionsCount_I;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableSectionsCount_IHandler ()
        {
            if (cb_setSmoothProgressDrawableSectionsCount_I == null)
                cb_setSmoothProgressDrawableSectionsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSmoothProgressDrawableSectionsCount_I);
            return cb_setSmoothProgressDrawableSectionsCount_I;
        }

        static void n_SetSmoothProgressDrawableSectionsCount_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // The int is passed straight to the managed virtual; no range check is made here, so
            // any int value Java sends reaches the override.
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableSectionsCount (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableSectionsCount_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableSectionsCount' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableSectionsCount", "(I)V", "GetSetSmoothProgressDrawableSectionsCount_IHandler")]
        public virtual unsafe void SetSmoothProgressDrawableSectionsCount (int p0)
        {
            if (id_setSmoothProgressDrawableSectionsCount_I == IntPtr.Zero)
                id_setSmoothProgressDrawableSectionsCount_I = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableSectionsCount", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // No range check is made on the C# side either; p0 goes to Java exactly as given,
                // and any validation is left to the Java method.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableSectionsCount_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableSectionsCount", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the separator-length setter, which takes one Java int.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableSeparatorLength_I;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableSeparatorLength_IHandler ()
        {
            if (cb_setSmoothProgressDrawableSeparatorLength_I == null)
                cb_setSmoothProgressDrawableSeparatorLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSmoothProgressDrawableSeparatorLength_I);
            return cb_setSmoothProgressDrawableSeparatorLength_I;
        }

        static void n_SetSmoothProgressDrawableSeparatorLength_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            // Maps the Java object to its managed peer before forwarding the int.
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableSeparatorLength (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableSeparatorLength_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableSeparatorLength' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableSeparatorLength", "(I)V", "GetSetSmoothProgressDrawableSeparatorLength_IHandler")]
        public virtual unsafe void SetSmoothProgressDrawableSeparatorLength (int p0)
        {
            // ID cached in its own field with descriptor (I)V and resolved on the first call from
            // C#.
            if (id_setSmoothProgressDrawableSeparatorLength_I == IntPtr.Zero)
                id_setSmoothProgressDrawableSeparatorLength_I = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableSeparatorLength", "(I)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableSeparatorLength_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableSeparatorLength", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the speed setter, which takes one Java float.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableSpeed_F;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableSpeed_FHandler ()
        {
            if (cb_setSmoothProgressDrawableSpeed_F == null)
                cb_setSmoothProgressDrawableSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmoothProgressDrawableSpeed_F);
            return cb_setSmoothProgressDrawableSpeed_F;
        }

        static void n_SetSmoothProgressDrawableSpeed_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            // Forwards the float to the virtual method, so a managed subclass can intercept speed
            // changes that Java code makes.
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableSpeed (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableSpeed_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableSpeed' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableSpeed", "(F)V", "GetSetSmoothProgressDrawableSpeed_FHandler")]
        public virtual unsafe void SetSmoothProgressDrawableSpeed (float p0)
        {
            if (id_setSmoothProgressDrawableSpeed_F == IntPtr.Zero)
                id_setSmoothProgressDrawableSpeed_F = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableSpeed", "(F)V");
            try {
                JValue* __args = stackalloc JValue [1];
                // The float is written into the argument slot unchanged; zero or negative values
                // are not filtered here.
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableSpeed_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableSpeed", "(F)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the stroke-width setter, which takes one Java float.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableStrokeWidth_F;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableStrokeWidth_FHandler ()
        {
            if (cb_setSmoothProgressDrawableStrokeWidth_F == null)
                cb_setSmoothProgressDrawableStrokeWidth_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSmoothProgressDrawableStrokeWidth_F);
            return cb_setSmoothProgressDrawableStrokeWidth_F;
        }

        static void n_SetSmoothProgressDrawableStrokeWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            // Resolves the peer and forwards the float unchanged.
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableStrokeWidth (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableStrokeWidth_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableStrokeWidth' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableStrokeWidth", "(F)V", "GetSetSmoothProgressDrawableStrokeWidth_FHandler")]
        public virtual unsafe void SetSmoothProgressDrawableStrokeWidth (float p0)
        {
            // Looked up by name and the (F)V descriptor against class_ref, then stored for reuse
            // by all instances.
            if (id_setSmoothProgressDrawableStrokeWidth_F == IntPtr.Zero)
                id_setSmoothProgressDrawableStrokeWidth_F = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableStrokeWidth", "(F)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableStrokeWidth_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableStrokeWidth", "(F)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Reverse-path delegate for the gradient setter, which takes one Java boolean.
        /// </summary>
        static Delegate cb_setSmoothProgressDrawableUseGradients_Z;
#pragma warning disable 0169
        static Delegate GetSetSmoothProgressDrawableUseGradients_ZHandler ()
        {
            if (cb_setSmoothProgressDrawableUseGradients_Z == null)
                cb_setSmoothProgressDrawableUseGradients_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSmoothProgressDrawableUseGradients_Z);
            return cb_setSmoothProgressDrawableUseGradients_Z;
        }

        static void n_SetSmoothProgressDrawableUseGradients_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            // Forwards the flag from Java to the managed virtual method.
            SmoothProgressBar __this = global::Java.Lang.Object.GetObject<FR.Velsavo.Android.Smoothprogressbar.SmoothProgressBar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSmoothProgressDrawableUseGradients (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setSmoothProgressDrawableUseGradients_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressBar']/method[@name='setSmoothProgressDrawableUseGradients' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setSmoothProgressDrawableUseGradients", "(Z)V", "GetSetSmoothProgressDrawableUseGradients_ZHandler")]
        public virtual unsafe void SetSmoothProgressDrawableUseGradients (bool p0)
        {
            if (id_setSmoothProgressDrawableUseGradients_Z == IntPtr.Zero)
                id_setSmoothProgressDrawableUseGradients_Z = JNIEnv.GetMethodID (class_ref, "setSmoothProgressDrawableUseGradients", "(Z)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The last wrapped setter follows the same rule as the others: a virtual call with
                // the cached ID for the exact type, and a non-virtual call resolved on
                // ThresholdClass for managed subclasses.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setSmoothProgressDrawableUseGradients_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmoothProgressDrawableUseGradients", "(Z)V"), __args);
            } finally {
            }
        }

    }
}
