/*
 * Checks that the SmoothProgressBar binding sends each C# call on to Java by reading the Java call
 * log back through JavaSide. Each test builds a bar and makes its calls. It then compares
 * CallsOn(bar) with the expected sequence. In that log each call is a string, and a Java object
 * argument shows as '#' plus its handle, as Ref builds it. A plain SmoothProgressBar logs its
 * calls as virtual, while the C# subclass AppProgressBar is expected to log nonvirtual ones. The
 * last test invokes a handler by name through JavaSide.Call to act as Java calling back into C#.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views.Animations;
using FR.Velsavo.Android.Smoothprogressbar;
using Xunit;
using static SELRODEX.Tests.Android.JavaSide;

namespace SELRODEX.Tests.Android
{
    public class SmoothProgressBarTests
    {
        /// <summary>
        /// Empty Java-backed class whose only job is to supply a handle for the interpolator
        /// setter; the log identifies it by Ref.
        /// </summary>
        private class Linear : Java.Lang.Object, IInterpolator
        {
        }

        /// <summary>
        /// Empty Java-backed class that only supplies a handle for the callbacks setter.
        /// </summary>
        private class Callbacks : Java.Lang.Object, SmoothProgressDrawable.ICallbacks
        {
        }

        /// <summary>
        /// Because this subclass is defined in C#, the expected log shows its calls as nonvirtual.
        /// It records the last style so a test can see that a call arriving from Java reached this
        /// override.
        /// </summary>
        private class AppProgressBar : SmoothProgressBar
        {
            public int StyleApplied { get; private set; }

            public AppProgressBar(Context context) : base(context)
            {
            }

            public override void ApplyStyle(int style)
            {
                // Store the style before calling the base, so that the base call still reaches
                // Java and logs the nonvirtual applyStyle entry that JavaCallsReachTheAppsOverride
                // checks last.
                StyleApplied = style;
                base.ApplyStyle(style);
            }
        }

        [Fact]
        public void EachSettingReachesTheJavaProgressBar()
        {
            var context = new AppContext();
            var attributes = new AppAttributes();
            var interpolator = new Linear();
            var background = new Drawable();
            var callbacks = new Callbacks();

            // One bar receives every setter in order, so a single assertion can compare its whole
            // log as one sequence.
            var bar = new SmoothProgressBar(context);
            bar.ApplyStyle(7);
            bar.SetSmoothProgressDrawableColor(-65536);
            bar.SetSmoothProgressDrawableSpeed(1.5f);
            bar.SetSmoothProgressDrawableProgressiveStartSpeed(2f);
            bar.SetSmoothProgressDrawableProgressiveStopSpeed(3.5f);
            bar.SetSmoothProgressDrawableSectionsCount(4);
            bar.SetSmoothProgressDrawableSeparatorLength(8);
            bar.SetSmoothProgressDrawableStrokeWidth(6.25f);
            bar.SetSmoothProgressDrawableReversed(true);
            bar.SetSmoothProgressDrawableMirrorMode(false);
            bar.SetSmoothProgressDrawableUseGradients(true);
            bar.SetSmoothProgressDrawableInterpolator(interpolator);
            bar.SetSmoothProgressDrawableBackgroundDrawable(background);
            bar.SetSmoothProgressDrawableCallbacks(callbacks);
            bar.SetProgressiveStartActivated(true);
            bar.ProgressiveStart();
            bar.ProgressiveStop();

            // The values appear in their C# string form: 2f logs as 2, and bools as True or False.
            Assert.Equal(new[]
            {
                "new <init>(" + Ref(context) + ")",
                "virtual applyStyle(7)",
                "virtual setSmoothProgressDrawableColor(-65536)",
                "virtual setSmoothProgressDrawableSpeed(1.5)",
                "virtual setSmoothProgressDrawableProgressiveStartSpeed(2)",
                "virtual setSmoothProgressDrawableProgressiveStopSpeed(3.5)",
                "virtual setSmoothProgressDrawableSectionsCount(4)",
                "virtual setSmoothProgressDrawableSeparatorLength(8)",
                "virtual setSmoothProgressDrawableStrokeWidth(6.25)",
                "virtual setSmoothProgressDrawableReversed(True)",
                "virtual setSmoothProgressDrawableMirrorMode(False)",
                "virtual setSmoothProgressDrawableUseGradients(True)",
                "virtual setSmoothProgressDrawableInterpolator(" + Ref(interpolator) + ")",
                "virtual setSmoothProgressDrawableBackgroundDrawable(" + Ref(background) + ")",
                "virtual setSmoothProgressDrawableCallbacks(" + Ref(callbacks) + ")",
                "virtual setProgressiveStartActivated(True)",
                "virtual progressiveStart()",
                "virtual progressiveStop()",
            }, CallsOn(bar));
            // Each other constructor is checked on a fresh object. A null attribute set is logged
            // as #0, the zero handle.
            Assert.Equal(new[] { "new <init>(" + Ref(context) + ", " + Ref(attributes) + ")" }, CallsOn(new SmoothProgressBar(context, attributes)));
            Assert.Equal(new[] { "new <init>(" + Ref(context) + ", #0, 3)" }, CallsOn(new SmoothProgressBar(context, null, 3)));
        }

        [Fact]
        public void ColorsArePassedAsAJavaArray()
        {
            var bar = new SmoothProgressBar(new AppContext());
            var colors = new[] { 1, 2, 3 };

            bar.SetSmoothProgressDrawableColors(colors);

            // The colors argument is logged only as an array handle, so the values are read back
            // through JNIEnv.GetArray and compared element by element.
            var call = JNIEnv.Calls.Last(c => c.Target == bar.Handle);
            Assert.Equal("setSmoothProgressDrawableColors", call.Name);
            Assert.Equal(colors, (int[])JNIEnv.GetArray((IntPtr)call.Args[0], JniHandleOwnership.DoNotTransfer, typeof(int)));
        }

        [Fact]
        public void AppSubclassIsCreatedByTypeAndCallsNonVirtually()
        {
            var context = new AppContext();
            var bar = new AppProgressBar(context);

            bar.ApplyStyle(2);
            bar.SetSmoothProgressDrawableSectionsCount(5);

            Assert.Equal(new[]
            {
                "new <init>(" + Ref(context) + ")",
                "nonvirtual applyStyle(2)",
                "nonvirtual setSmoothProgressDrawableSectionsCount(5)",
            }, CallsOn(bar));
            // Looking up the handle must return this same C# instance, not a new wrapper.
            Assert.Same(bar, Java.Lang.Object.GetObject<SmoothProgressBar>(bar.Handle, JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void JavaCallsReachTheAppsOverride()
        {
            var bar = new AppProgressBar(new AppContext());

            // Call passes IntPtr.Zero first as the environment, then the bar's handle and the
            // style 9, which is how Java would invoke applyStyle on this object.
            Call(typeof(SmoothProgressBar), "GetApplyStyle_IHandler", bar.Handle, 9);

            Assert.Equal(9, bar.StyleApplied);
            // The override's base call is the last Java call in the log, and it is nonvirtual
            // because the object is an app subclass.
            Assert.Equal("nonvirtual applyStyle(9)", CallsOn(bar).Last());
        }
    }
}
