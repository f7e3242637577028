using System;
using Android.Content;
using Android.Runtime;
using Calrario.Materialdatetimepicker.Time;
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

        private sealed class TimeListener : Java.Lang.Object, TimePickerDialog.IOnTimeSetListener
        {
            public void OnTimeSet(RadialPickerLayout p0, int p1, int p2)
            {
            }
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

            // On the stand-in the Java side is played here: Java's newInstance hands back a new dialog.
            var dialogClass = JNIEnv.FindClass("com/calrario/materialdatetimepicker/time/TimePickerDialog");
            JNIEnv.SetResult(dialogClass, "newInstance", JNIEnv.StartCreateInstance(dialogClass, IntPtr.Zero, new JValue[0]));
            var picker = TimePickerDialog.NewInstance(new TimeListener(), 8, 30, false);
            picker.SetStartTime(9, 15);

            foreach (var call in JNIEnv.Calls)
            {
                Console.WriteLine(call);
            }
        }
    }
}
