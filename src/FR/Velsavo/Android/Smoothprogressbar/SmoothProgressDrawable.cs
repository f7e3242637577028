/*
 * Binds the Java SmoothProgressDrawable class, a Drawable subclass, and its empty Callbacks
 * interface. class_ref looks up the Java class on first use and keeps it in java_class_handle.
 * ThresholdClass and ThresholdType then report that class and this type to the base class. The
 * protected handle constructor is the only constructor, used when an existing Java object is
 * wrapped.
 */
using System;
using Android.Runtime;

namespace FR.Velsavo.Android.Smoothprogressbar
{
    // Metadata.xml XPath class reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/class[@name='SmoothProgressDrawable']"
    [global::Android.Runtime.Register ("fr/velsavo/android/smoothprogressbar/SmoothProgressDrawable", DoNotGenerateAcw=true)]
    public partial class SmoothProgressDrawable : global::Android.Graphics.Drawables.Drawable
    {
        // Metadata.xml XPath interface reference: path="/api/package[@name='fr.velsavo.android.smoothprogressbar']/interface[@name='SmoothProgressDrawable.Callbacks']"
        [Register ("fr/velsavo/android/smoothprogressbar/SmoothProgressDrawable$Callbacks", "", "")]
        public partial interface ICallbacks : IJavaObject
        {
        }

        /// <summary>
        /// new keeps this handle apart from any member of the same name inherited from Drawable, so
        /// each binding caches its own class.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("fr/velsavo/android/smoothprogressbar/SmoothProgressDrawable", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SmoothProgressDrawable); }
        }

        protected SmoothProgressDrawable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
