/*
 * Binds the Java RadialPickerLayout, a FrameLayout subclass, and its OnValueSelectedListener
 * interface. The Register attribute maps that interface's single method to the JNI signature
 * (IIZ)V: two ints and a boolean, returning nothing. The Java class is found on first use of
 * class_ref and cached in java_class_handle. ThresholdClass and ThresholdType hand that class and
 * this type to the base class. The only constructor wraps an existing Java object.
 */
using System;
using Android.Runtime;

namespace Calrario.Materialdatetimepicker.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/class[@name='RadialPickerLayout']"
	[Register ("com/calrario/materialdatetimepicker/time/RadialPickerLayout", DoNotGenerateAcw=true)]
	public partial class RadialPickerLayout : global::Android.Widget.FrameLayout {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/interface[@name='RadialPickerLayout.OnValueSelectedListener']"
		[Register ("com/calrario/materialdatetimepicker/time/RadialPickerLayout$OnValueSelectedListener", "", "")]
		public partial interface IOnValueSelectedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/interface[@name='RadialPickerLayout.OnValueSelectedListener']/method[@name='onValueSelected' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			[Register ("onValueSelected", "(IIZ)V", "")]
			void OnValueSelected (int p0, int p1, bool p2);
		}

		/// <summary>
		/// new keeps this class's handle separate from any inherited member of the same name, so
		/// class_ref here always names RadialPickerLayout's own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calrario/materialdatetimepicker/time/RadialPickerLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RadialPickerLayout); }
		}

		protected RadialPickerLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
