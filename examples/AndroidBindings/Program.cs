using System;
using Android.Content;
using Android.Runtime;
using FR.Velsavo.Android.Smoothprogressbar;

namespace AndroidBindings
{
    /// <summary>
    /// Uses the Android bindings on the stand-in of stubs/Android and prints the Java calls they make.
    /// </summary>
    public static class Program
    {
        private sealed class ExampleContext : Context
        {
        }

        public static void Main()
        {
            var context = new ExampleContext();

            var bar = new SmoothProgressBar(context);
            bar.SetSmoothProgressDrawableColors(new[] { unchecked((int)0xFF0C66B0), unchecked((int)0xFFFF6A00) });
            bar.SetSmoothProgressDrawableSpeed(2f);
            bar.SetSmoothProgressDrawableSectionsCount(4);
            bar.SetSmoothProgressDrawableMirrorMode(true);
            bar.ProgressiveStart();
            bar.ProgressiveStop();

            foreach (var call in JNIEnv.Calls)
            {
                Console.WriteLine(call);
            }
        }
    }
}
