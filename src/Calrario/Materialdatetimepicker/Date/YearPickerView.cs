/*
 * Binds the Java ListView subclass YearPickerView and its nested ArrayAdapter, YearAdapter, so
 * that managed code can create them and call their methods through JNI. Each bound member follows
 * the same pattern. It caches a method ID on first use. It calls Java virtually when the object is
 * exactly this type, and non-virtually on the bound class when a managed subclass is involved. A
 * static n_ method and a cached delegate let Java call back into the managed peer. The
 * constructors allocate the Java object, attach the handle, and then run the Java constructor.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Runtime;
using Android.Views;
using Java.Util;
using System.Collections.Generic;

namespace Calrario.Materialdatetimepicker.Date
{
    /// <summary>
    /// DoNotGenerateAcw=true binds this type to the existing Java class of that name, so no new
    /// Java wrapper class is generated for it. It also implements the item-click and date-changed
    /// listener interfaces, whose callbacks are the OnItemClick and OnDateChanged members below.
    /// </summary>
    [global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/date/YearPickerView", DoNotGenerateAcw=true)]
    public class YearPickerView : global::Android.Widget.ListView, global::Android.Widget.AdapterView.IOnItemClickListener, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener
    {
        /// <summary>
        /// Holds the cached JNI class reference. FindClass fills it through the ref argument on the
        /// first access to class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                // Passing java_class_handle by ref means the class lookup is cached after the
                // first call, and later calls return the stored reference.
                return JNIEnv.FindClass ("com/calrario/materialdatetimepicker/date/YearPickerView", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together mark the point where managed overriding stops.
        /// Each bound member compares GetType() with ThresholdType to decide between a virtual and
        /// a non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (YearPickerView); }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists. The transfer argument states
        /// whether this wrapper takes ownership of the passed reference.
        /// </summary>
        protected YearPickerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor method ID, resolved lazily on the first construction of an exact
        /// YearPickerView and then reused.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='YearPickerView']/constructor[@name='YearPickerView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.calrario.materialdatetimepicker.date.DatePickerController']]"
        [Register (".ctor", "(Landroid/content/Context;Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V", "")]
        public unsafe YearPickerView (global::Android.Content.Context p0, global::Calrario.Materialdatetimepicker.Date.IDatePickerController p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java-side instance exists for this peer, so
            // creating another would produce a second object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Packs the two arguments for the Java constructor "(Context,
                // DatePickerController)". Both are passed as object references through JValue.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // A managed subclass needs its own Java type, so the instance is created from
                // GetType() and the signature rather than from the bound class and the cached ID.
                if (GetType () != typeof (YearPickerView)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // Creation is split into two steps. StartCreateInstance allocates the object
                    // and SetHandle attaches it to this peer first, and only then does
                    // FinishCreateInstance run the Java constructor. Any callback into managed
                    // code during that constructor can therefore already find this peer.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V", __args);
                    return;
                }

                // This branch is reached only when the runtime type is exactly YearPickerView, so
                // the ID from class_ref is correct here.
                if (id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V");
                // Same allocate, attach, then construct order as the subclass branch.
                // TransferLocalRef hands the new local reference to this object.
                SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_, __args),
                    JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_, __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getFirstPositionOffset. It is created once
        /// by the handler method below.
        /// </summary>
        static Delegate cb_getFirstPositionOffset;
#pragma warning disable 0169
        /// <summary>
        /// This is the handler named in the property's Register connector. It wraps
        /// n_GetFirstPositionOffset through JNINativeWrapper.CreateDelegate and returns the same
        /// delegate on later calls.
        /// </summary>
        static Delegate GetGetFirstPositionOffsetHandler ()
        {
            if (cb_getFirstPositionOffset == null)
                cb_getFirstPositionOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstPositionOffset);
            return cb_getFirstPositionOffset;
        }

        /// <summary>
        /// Java calls this when getFirstPositionOffset is invoked on a peer. It looks up the
        /// managed object without taking ownership of the reference (DoNotTransfer), then reads the
        /// virtual property, so a managed override answers the call.
        /// </summary>
        static int n_GetFirstPositionOffset (IntPtr jnienv, IntPtr native__this)
        {
            global::Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.FirstPositionOffset;
        }
#pragma warning restore 0169

        static IntPtr id_getFirstPositionOffset;
        /// <summary>
        /// Reads the Java getFirstPositionOffset(), "()I". Subclasses may override it, which is why
        /// the n_ callback above routes through this property.
        /// </summary>
        public virtual int FirstPositionOffset {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='YearPickerView']/method[@name='getFirstPositionOffset' and count(parameter)=0]"
            [Register ("getFirstPositionOffset", "()I", "GetGetFirstPositionOffsetHandler")]
            get {
                if (id_getFirstPositionOffset == IntPtr.Zero)
                    id_getFirstPositionOffset = JNIEnv.GetMethodID (class_ref, "getFirstPositionOffset", "()I");

                try {

                    // On an exact YearPickerView, a normal virtual call is enough. For a managed
                    // subclass, the call is made non-virtually on the bound class; a virtual call
                    // would go back through Java to the subclass override and recurse. The method
                    // ID in that branch is looked up on every call rather than cached.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getFirstPositionOffset);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstPositionOffset", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java's onDateChanged callback, which comes from the
        /// DatePickerDialog.IOnDateChangedListener interface this class implements.
        /// </summary>
        static Delegate cb_onDateChanged;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by OnDateChanged's Register connector. It builds the delegate once and
        /// then returns it.
        /// </summary>
        static Delegate GetOnDateChangedHandler ()
        {
            if (cb_onDateChanged == null)
                cb_onDateChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDateChanged);
            return cb_onDateChanged;
        }

        /// <summary>
        /// Entry point from Java. It resolves the managed peer and calls the virtual OnDateChanged,
        /// so a subclass override runs.
        /// </summary>
        static void n_OnDateChanged (IntPtr jnienv, IntPtr native__this)
        {
            global::Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDateChanged ();
        }
#pragma warning restore 0169

        static IntPtr id_onDateChanged;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='YearPickerView']/method[@name='onDateChanged' and count(parameter)=0]"
        [Register ("onDateChanged", "()V", "GetOnDateChangedHandler")]
        public virtual void OnDateChanged ()
        {
            // Lazily resolves "onDateChanged" with signature "()V", meaning no arguments and no
            // return value.
            if (id_onDateChanged == IntPtr.Zero)
                id_onDateChanged = JNIEnv.GetMethodID (class_ref, "onDateChanged", "()V");
            try {

                // Same dispatch rule as FirstPositionOffset: a virtual call for the exact type,
                // and a non-virtual call on ThresholdClass for subclasses so that base calls do
                // not loop back into the override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onDateChanged);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDateChanged", "()V"));
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the AdapterView.IOnItemClickListener callback onItemClick, which has
        /// four parameters after the JNI environment and the target object.
        /// </summary>
        static Delegate cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in OnItemClick's connector. The delegate type Action&lt;IntPtr, IntPtr,
        /// IntPtr, IntPtr, int, long&gt; matches the JNI environment, this, two object references,
        /// a Java int and a Java long.
        /// </summary>
        static Delegate GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler ()
        {
            if (cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ == null)
                cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, long>) n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ);
            return cb_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
        }

        /// <summary>
        /// Java passes the AdapterView and View as raw references, which are wrapped as managed
        /// objects before the virtual OnItemClick is called.
        /// </summary>
        static void n_OnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3)
        {
            global::Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves ownership of these callback references with the JNI call, so
            // the wrappers do not release them.
            global::Android.Widget.AdapterView p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.AdapterView> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnItemClick (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        static IntPtr id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='YearPickerView']/method[@name='onItemClick' and count(parameter)=4 and parameter[1][@type='android.widget.AdapterView'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
        [Register ("onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V", "GetOnItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJHandler")]
        public virtual unsafe void OnItemClick (global::Android.Widget.AdapterView p0, global::Android.Views.View p1, int p2, long p3)
        {
            if (id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ == IntPtr.Zero)
                id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ = JNIEnv.GetMethodID (class_ref, "onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V");
            try {
                // The signature "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V" has four
                // parameters. "I" is p2, an int, and "J" is p3, a long, so the four JValues must
                // stay in this order.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                __args [3] = new JValue (p3);
                // Virtual call for the exact type; otherwise a non-virtual call on ThresholdClass,
                // using the same reasoning as the other bound members.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onItemClick_Landroid_widget_AdapterView_Landroid_view_View_IJ, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onItemClick", "(Landroid/widget/AdapterView;Landroid/view/View;IJ)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of postSetSelectionCentered, which takes a single int.
        /// </summary>
        static Delegate cb_postSetSelectionCentered_I;
#pragma warning disable 0169
        static Delegate GetPostSetSelectionCentered_IHandler ()
        {
            if (cb_postSetSelectionCentered_I == null)
                cb_postSetSelectionCentered_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_PostSetSelectionCentered_I);
            return cb_postSetSelectionCentered_I;
        }

        /// <summary>
        /// Resolves the peer and forwards the Java int unchanged to the virtual
        /// PostSetSelectionCentered.
        /// </summary>
        static void n_PostSetSelectionCentered_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PostSetSelectionCentered (p0);
        }
#pragma warning restore 0169

        static IntPtr id_postSetSelectionCentered_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='YearPickerView']/method[@name='postSetSelectionCentered' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("postSetSelectionCentered", "(I)V", "GetPostSetSelectionCentered_IHandler")]
        public virtual unsafe void PostSetSelectionCentered (int p0)
        {
            // Lazily resolves "postSetSelectionCentered" with signature "(I)V": one int argument
            // and no return value.
            if (id_postSetSelectionCentered_I == IntPtr.Zero)
                id_postSetSelectionCentered_I = JNIEnv.GetMethodID (class_ref, "postSetSelectionCentered", "(I)V");
            try {
                // A one-slot argument buffer holds p0. It is allocated on the stack and needs no
                // cleanup.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_postSetSelectionCentered_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postSetSelectionCentered", "(I)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of postSetSelectionFromTop, which takes two ints.
        /// </summary>
        static Delegate cb_postSetSelectionFromTop_II;
#pragma warning disable 0169
        static Delegate GetPostSetSelectionFromTop_IIHandler ()
        {
            if (cb_postSetSelectionFromTop_II == null)
                cb_postSetSelectionFromTop_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_PostSetSelectionFromTop_II);
            return cb_postSetSelectionFromTop_II;
        }

        /// <summary>
        /// Forwards both Java ints to the virtual PostSetSelectionFromTop in the same order they
        /// arrived.
        /// </summary>
        static void n_PostSetSelectionFromTop_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Calrario.Materialdatetimepicker.Date.YearPickerView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.YearPickerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PostSetSelectionFromTop (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_postSetSelectionFromTop_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='YearPickerView']/method[@name='postSetSelectionFromTop' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("postSetSelectionFromTop", "(II)V", "GetPostSetSelectionFromTop_IIHandler")]
        public virtual unsafe void PostSetSelectionFromTop (int p0, int p1)
        {
            // Lazily resolves "postSetSelectionFromTop", "(II)V"; p0 and p1 fill the two int slots
            // in that order.
            if (id_postSetSelectionFromTop_II == IntPtr.Zero)
                id_postSetSelectionFromTop_II = JNIEnv.GetMethodID (class_ref, "postSetSelectionFromTop", "(II)V");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Same exact-type check as the other members. Subclasses go through
                // CallNonvirtualVoidMethod on the bound class.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_postSetSelectionFromTop_II, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postSetSelectionFromTop", "(II)V"), __args);
            } finally {
            }
        }

        /// <summary>
        /// Binds the Java nested class YearPickerView$YearAdapter. Its constructor takes the
        /// enclosing YearPickerView as its first argument, matching the Java signature for an inner
        /// class.
        /// </summary>
        [global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/date/YearPickerView$YearAdapter", DoNotGenerateAcw=true)]
        public class YearAdapter : global::Android.Widget.ArrayAdapter
        {
            /// <summary>
            /// This class reference cache is separate from YearPickerView's, and it is filled on
            /// the first access to this class_ref.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/calrario/materialdatetimepicker/date/YearPickerView$YearAdapter", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (YearPickerView.YearAdapter); }
            }

            /// <summary>
            /// Wraps an existing Java YearAdapter. The transfer argument controls who owns the
            /// passed reference.
            /// </summary>
            protected YearAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Constructor method ID for the four-argument signature (enclosing view, Context, int,
            /// List). It is cached after the first exact-type construction.
            /// </summary>
            static IntPtr id_ctor_Lcom_calrario_materialdatetimepicker_date_YearPickerView_Landroid_content_Context_ILjava_util_List_;
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='YearPickerView.YearAdapter']/constructor[@name='YearPickerView.YearAdapter' and count(parameter)=4 and parameter[1][@type='com.calrario.materialdatetimepicker.date.YearPickerView'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='int'] and parameter[4][@type='java.util.List&lt;java.lang.String&gt;']]"
            [Register (".ctor", "(Lcom/calrario/materialdatetimepicker/date/YearPickerView;Landroid/content/Context;ILjava/util/List;)V", "")]
            public unsafe YearAdapter (global::Calrario.Materialdatetimepicker.Date.YearPickerView __self, global::Android.Content.Context p0, int p1, global::System.Collections.Generic.IList<string> p2)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early if a Java instance is already attached to this peer, so no second
                // object is created.
                if (Handle != IntPtr.Zero)
                    return;
                // Converts the managed list of strings into a new local JNI reference to a Java
                // list. That reference is released in the finally block.
                IntPtr native_p2 = JavaList<string>.ToLocalJniHandle (p2);
                try {
                    // The argument order must match the Java constructor: the enclosing
                    // YearPickerView, then Context, then the int p1, then the converted list.
                    JValue* __args = stackalloc JValue [4];
                    __args [0] = new JValue (__self);
                    __args [1] = new JValue (p0);
                    __args [2] = new JValue (p1);
                    __args [3] = new JValue (native_p2);
                    // For a subclass, the first parameter type is taken from the JNI name of the
                    // runtime type's declaring type. For a subclass nested in YearPickerView, this
                    // produces
                    // "(Lcom/calrario/materialdatetimepicker/date/YearPickerView;Landroid/content/Context;ILjava/util/List;)V".
                    if (GetType () != typeof (YearPickerView.YearAdapter)) {
                        SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;ILjava/util/List;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;ILjava/util/List;)V", __args);
                        return;
                    }

                    // Exact YearAdapter path: the constructor ID is resolved on class_ref with the
                    // fixed signature and reused on later constructions.
                    if (id_ctor_Lcom_calrario_materialdatetimepicker_date_YearPickerView_Landroid_content_Context_ILjava_util_List_ == IntPtr.Zero)
                        id_ctor_Lcom_calrario_materialdatetimepicker_date_YearPickerView_Landroid_content_Context_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/calrario/materialdatetimepicker/date/YearPickerView;Landroid/content/Context;ILjava/util/List;)V");
                    // Allocates the object and attaches it to this peer before the Java
                    // constructor runs, as in YearPickerView's constructor.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_calrario_materialdatetimepicker_date_YearPickerView_Landroid_content_Context_ILjava_util_List_, __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_calrario_materialdatetimepicker_date_YearPickerView_Landroid_content_Context_ILjava_util_List_, __args);
                } finally {
                    // Runs whether construction succeeds or throws, so the local list reference
                    // from ToLocalJniHandle is never left behind. By this point, the Java
                    // constructor call has already received the reference.
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }

        }

    }
}
