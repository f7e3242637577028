/*
 * Lets C# code and Java share one DatePickerController object in both directions. A C# call such
 * as FirstDayOfWeek or OnYearSelected looks up the Java method ID once on the wrapped object's own
 * class, caches it in an instance field and calls it on Handle through JNIEnv. A Java call to a
 * managed implementation arrives at a static n_ method, whose delegate a Get...Handler method
 * builds once and caches in a static field; that method finds the C# object for the handle and
 * forwards to its member. The constructor must set class_ref before any member runs, and Dispose
 * releases it.
 */
using System;
using Android.Runtime;
using Java.Util;

namespace Calrario.Materialdatetimepicker.Date {

	/// <summary>
	/// Wraps a Java object that implements DatePickerController, so C# can call it, and receives
	/// Java's calls to a managed implementation through the handlers that the interface's Register
	/// attributes name.
	/// </summary>
	[global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/date/DatePickerController", DoNotGenerateAcw=true)]
	internal class IDatePickerControllerInvoker : global::Java.Lang.Object, IDatePickerController {

		/// <summary>
		/// Class of the Java interface itself, looked up once when the type is first used. Only
		/// Validate reads it, to test an incoming handle before the base constructor takes that
		/// handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/calrario/materialdatetimepicker/date/DatePickerController");

		/// <summary>
		/// Reports class_ref, the concrete Java class of the wrapped object found in the
		/// constructor, not the interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDatePickerControllerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class, owned by this instance. It is
		/// set in the constructor, used by every GetMethodID lookup below and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the C# object for a Java handle through Java.Lang.Object.GetObject. transfer tells
		/// whether the caller's reference is handed over to the returned wrapper.
		/// </summary>
		public static IDatePickerController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDatePickerController> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle whose object does not
		/// implement DatePickerController is refused before any wrapper state exists. The exception
		/// message names the object's real Java class and the interface's dotted name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.calrario.materialdatetimepicker.date.DatePickerController"));
			return handle;
		}

		/// <summary>
		/// The zero check skips the delete when there is no reference. Zeroing the field afterwards
		/// keeps a repeated Dispose from deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDatePickerControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only inside the current JNI
			// call frame. It is promoted to a global reference for class_ref so that it outlives
			// the call, and the local one is freed at once so it does not take up a slot in the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java's calls to getFirstDayOfWeek. It is built on first request and kept,
		/// so later requests return the same object; every cb_ field below follows this pattern.
		/// </summary>
		static Delegate cb_getFirstDayOfWeek;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when it binds the Java method that the interface's Register
		/// attribute names. JNINativeWrapper.CreateDelegate wraps n_GetFirstDayOfWeek for calls
		/// that arrive from Java through JNI.
		/// </summary>
		static Delegate GetGetFirstDayOfWeekHandler ()
		{
			if (cb_getFirstDayOfWeek == null)
				cb_getFirstDayOfWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstDayOfWeek);
			return cb_getFirstDayOfWeek;
		}

		/// <summary>
		/// Entry point for Java calling getFirstDayOfWeek on a managed implementation.
		/// DoNotTransfer leaves native__this with the JNI call that owns it, and the int result
		/// goes back to Java unchanged.
		/// </summary>
		static int n_GetFirstDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstDayOfWeek;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; IntPtr.Zero means the ID has not been looked up yet.
		/// The first read of FirstDayOfWeek pays for GetMethodID, and later reads reuse the cached
		/// ID.
		/// </summary>
		IntPtr id_getFirstDayOfWeek;
		public unsafe int FirstDayOfWeek {
			get {
				if (id_getFirstDayOfWeek == IntPtr.Zero)
					id_getFirstDayOfWeek = JNIEnv.GetMethodID (class_ref, "getFirstDayOfWeek", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFirstDayOfWeek);
			}
		}

		static Delegate cb_getMaxDate;
#pragma warning disable 0169
		static Delegate GetGetMaxDateHandler ()
		{
			if (cb_getMaxDate == null)
				cb_getMaxDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxDate);
			return cb_getMaxDate;
		}

		static IntPtr n_GetMaxDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the C# Calendar into a new local reference, which is the form
			// a JNI method returns to Java. Java's call frame then owns that reference.
			return JNIEnv.ToLocalJniHandle (__this.MaxDate);
		}
#pragma warning restore 0169

		IntPtr id_getMaxDate;
		public unsafe Calendar MaxDate {
			get {
				if (id_getMaxDate == IntPtr.Zero)
					id_getMaxDate = JNIEnv.GetMethodID (class_ref, "getMaxDate", "()Ljava/util/Calendar;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
				// Calendar wrapper, which takes over deleting it, so no reference is left behind
				// after each read.
				return global::Java.Lang.Object.GetObject<Calendar> (JNIEnv.CallObjectMethod (Handle, id_getMaxDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMaxYear;
#pragma warning disable 0169
		static Delegate GetGetMaxYearHandler ()
		{
			if (cb_getMaxYear == null)
				cb_getMaxYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxYear);
			return cb_getMaxYear;
		}

		static int n_GetMaxYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same shape as n_GetFirstDayOfWeek: the int from the managed MaxYear goes straight
			// back to Java.
			return __this.MaxYear;
		}
#pragma warning restore 0169

		IntPtr id_getMaxYear;
		public unsafe int MaxYear {
			get {
				if (id_getMaxYear == IntPtr.Zero)
					id_getMaxYear = JNIEnv.GetMethodID (class_ref, "getMaxYear", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMaxYear);
			}
		}

		static Delegate cb_getMinDate;
#pragma warning disable 0169
		static Delegate GetGetMinDateHandler ()
		{
			if (cb_getMinDate == null)
				cb_getMinDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinDate);
			return cb_getMinDate;
		}

		static IntPtr n_GetMinDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinDate);
		}
#pragma warning restore 0169

		IntPtr id_getMinDate;
		public unsafe Calendar MinDate {
			get {
				if (id_getMinDate == IntPtr.Zero)
					id_getMinDate = JNIEnv.GetMethodID (class_ref, "getMinDate", "()Ljava/util/Calendar;");
				// The same pattern as MaxDate, with its own cached ID and the Java method
				// getMinDate.
				return global::Java.Lang.Object.GetObject<Calendar> (JNIEnv.CallObjectMethod (Handle, id_getMinDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMinYear;
#pragma warning disable 0169
		static Delegate GetGetMinYearHandler ()
		{
			if (cb_getMinYear == null)
				cb_getMinYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinYear);
			return cb_getMinYear;
		}

		static int n_GetMinYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinYear;
		}
#pragma warning restore 0169

		IntPtr id_getMinYear;
		public unsafe int MinYear {
			get {
				if (id_getMinYear == IntPtr.Zero)
					id_getMinYear = JNIEnv.GetMethodID (class_ref, "getMinYear", "()I");
				// The ID is cached per instance, because class_ref is the concrete class of this
				// object and may differ from one wrapper to another.
				return JNIEnv.CallIntMethod (Handle, id_getMinYear);
			}
		}

		static Delegate cb_getSelectedDay;
#pragma warning disable 0169
		static Delegate GetGetSelectedDayHandler ()
		{
			if (cb_getSelectedDay == null)
				cb_getSelectedDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedDay);
			return cb_getSelectedDay;
		}

		static IntPtr n_GetSelectedDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectedDay);
		}
#pragma warning restore 0169

		IntPtr id_getSelectedDay;
		public unsafe global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay SelectedDay {
			get {
				if (id_getSelectedDay == IntPtr.Zero)
					id_getSelectedDay = JNIEnv.GetMethodID (class_ref, "getSelectedDay", "()Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;");
				return global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay> (JNIEnv.CallObjectMethod (Handle, id_getSelectedDay), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_onDayOfMonthSelected_III;
#pragma warning disable 0169
		static Delegate GetOnDayOfMonthSelected_IIIHandler ()
		{
			if (cb_onDayOfMonthSelected_III == null)
				cb_onDayOfMonthSelected_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_OnDayOfMonthSelected_III);
			return cb_onDayOfMonthSelected_III;
		}

		static void n_OnDayOfMonthSelected_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0, p1 and p2 keep Java's argument order when they are handed to the managed
			// implementation.
			__this.OnDayOfMonthSelected (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onDayOfMonthSelected_III;
		public unsafe void OnDayOfMonthSelected (int p0, int p1, int p2)
		{
			if (id_onDayOfMonthSelected_III == IntPtr.Zero)
				id_onDayOfMonthSelected_III = JNIEnv.GetMethodID (class_ref, "onDayOfMonthSelected", "(III)V");
			// "(III)V" takes three ints and returns nothing, so three JValues are built on the
			// stack in parameter order. Stack memory from stackalloc lasts only until this method
			// returns, which is long enough because CallVoidMethod reads the arguments during the
			// call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onDayOfMonthSelected_III, __args);
		}

		static Delegate cb_onYearSelected_I;
#pragma warning disable 0169
		static Delegate GetOnYearSelected_IHandler ()
		{
			if (cb_onYearSelected_I == null)
				cb_onYearSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnYearSelected_I);
			return cb_onYearSelected_I;
		}

		static void n_OnYearSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnYearSelected (p0);
		}
#pragma warning restore 0169

		IntPtr id_onYearSelected_I;
		public unsafe void OnYearSelected (int p0)
		{
			if (id_onYearSelected_I == IntPtr.Zero)
				id_onYearSelected_I = JNIEnv.GetMethodID (class_ref, "onYearSelected", "(I)V");
			// "(I)V" takes one int, so a single JValue is enough.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onYearSelected_I, __args);
		}

		static Delegate cb_registerOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_;
#pragma warning disable 0169
		static Delegate GetRegisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_Handler ()
		{
			if (cb_registerOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ == null)
				cb_registerOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_);
			return cb_registerOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_;
		}

		static void n_RegisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_p0 is the listener that Java passed. It is turned into its C# wrapper with
			// DoNotTransfer, because the reference belongs to Java's call.
			global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener p0 = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterOnDateChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_;
		public unsafe void RegisterOnDateChangedListener (global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener p0)
		{
			if (id_registerOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ == IntPtr.Zero)
				id_registerOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ = JNIEnv.GetMethodID (class_ref, "registerOnDateChangedListener", "(Lcom/calrario/materialdatetimepicker/date/DatePickerDialog$OnDateChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			// p0 is an IJavaObject, and the JValue carries its Java handle into the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_registerOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_, __args);
		}

		static Delegate cb_tryVibrate;
#pragma warning disable 0169
		static Delegate GetTryVibrateHandler ()
		{
			if (cb_tryVibrate == null)
				cb_tryVibrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryVibrate);
			return cb_tryVibrate;
		}

		static void n_TryVibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TryVibrate ();
		}
#pragma warning restore 0169

		IntPtr id_tryVibrate;
		public unsafe void TryVibrate ()
		{
			if (id_tryVibrate == IntPtr.Zero)
				id_tryVibrate = JNIEnv.GetMethodID (class_ref, "tryVibrate", "()V");
			// "()V" takes no arguments, so no argument array is built and the overload without
			// JValues is used.
			JNIEnv.CallVoidMethod (Handle, id_tryVibrate);
		}

		static Delegate cb_unregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_;
#pragma warning disable 0169
		static Delegate GetUnregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_Handler ()
		{
			if (cb_unregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ == null)
				cb_unregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_);
			return cb_unregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_;
		}

		static void n_UnregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Mirrors the register handler: the listener reference stays with Java's call, and
			// only its wrapper is passed on.
			global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener p0 = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterOnDateChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_unregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_;
		public unsafe void UnregisterOnDateChangedListener (global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener p0)
		{
			if (id_unregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ == IntPtr.Zero)
				id_unregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_ = JNIEnv.GetMethodID (class_ref, "unregisterOnDateChangedListener", "(Lcom/calrario/materialdatetimepicker/date/DatePickerDialog$OnDateChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The signature has the same shape as the one for RegisterOnDateChangedListener, but
			// this method uses its own cached ID.
			JNIEnv.CallVoidMethod (Handle, id_unregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_, __args);
		}

	}
}
