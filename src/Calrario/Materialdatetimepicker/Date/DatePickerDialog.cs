/*
 * Binds the Java DatePickerDialog class and its OnDateChangedListener interface for C#.
 * ThresholdClass and ThresholdType hand that Java class and this type to the base class. The only
 * constructor takes an existing Java reference, so an instance of this type wraps a Java object
 * made elsewhere.
 */
using System;
using Android.Runtime;

namespace Calrario.Materialdatetimepicker.Date {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/class[@name='DatePickerDialog']"
	[Register ("com/calrario/materialdatetimepicker/date/DatePickerDialog", DoNotGenerateAcw=true)]
	public partial class DatePickerDialog : global::Android.App.DialogFragment {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerDialog.OnDateChangedListener']"
		[Register ("com/calrario/materialdatetimepicker/date/DatePickerDialog$OnDateChangedListener", "", "")]
		public partial interface IOnDateChangedListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerDialog.OnDateChangedListener']/method[@name='onDateChanged' and count(parameter)=0]"
			[Register ("onDateChanged", "()V", "")]
			void OnDateChanged ();
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload looks the class up only while java_class_handle is still zero
				// and stores it there, so later reads skip the lookup.
				return JNIEnv.FindClass ("com/calrario/materialdatetimepicker/date/DatePickerDialog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DatePickerDialog); }
		}

		protected DatePickerDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
