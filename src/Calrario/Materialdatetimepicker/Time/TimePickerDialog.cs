/*
 * Exposes a Java time-picker dialog fragment to C# by forwarding each managed member over JNI to
 * the Java object behind Handle, and routing Java calls back into managed overrides. Every wrapped
 * method follows one path: look up and cache the Java method ID on first use, pack the arguments
 * into a JValue array, then call virtually for this exact type or nonvirtually for a managed
 * subclass. The static Get…Handler methods build cached delegates to the n_ entry points, which
 * Java invokes to reach a managed override. Nested types wrap a key listener, a Node class and the
 * time-set listener interface, and the TimeSet event turns that listener into a .NET event through
 * one shared implementor object.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Java.Util;
using Android.Content.PM;
using Android.Runtime;
using Java.Interop;
using Calendar = Java.Util.Calendar;

namespace Calrario.Materialdatetimepicker.Time
{
	/// <summary>
	/// Maps this class to the existing Java class of that name; DoNotGenerateAcw tells the
	/// toolchain not to produce a Java wrapper class for it, because the Java class is used as is.
	/// </summary>
	[Register("com/calrario/materialdatetimepicker/time/TimePickerDialog", DoNotGenerateAcw = true)]
	public class TimePickerDialog : DialogFragment, RadialPickerLayout.IOnValueSelectedListener
	{
		/// <summary>
		/// Am and Pm hold 0 and 1, and the four index constants hold 0 to 3; each Register
		/// attribute ties the constant to the Java static field of the given name.
		/// </summary>
		[Register("AM")]
		public const int Am = 0;
		[Register("AMPM_INDEX")]
		public const int AmpmIndex = 2;
		[Register("ENABLE_PICKER_INDEX")]
		public const int EnablePickerIndex = 3;
		[Register("HOUR_INDEX")]
		public const int HourIndex = 0;
		[Register("MINUTE_INDEX")]
		public const int MinuteIndex = 1;
		[Register("PM")]
		public const int Pm = 1;

		/// <summary>
		/// Cache for the Java class handle; FindClass in class_ref fills it on the first lookup and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up only the first time an instance
		/// of exactly this type is built.
		/// </summary>
		private static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field caches the delegate built by its Get…Handler method and each id_ field
		/// caches a Java method ID; both start empty, are filled on first use and are then shared
		/// by every instance.
		/// </summary>
		private static Delegate cb_isThemeDark;
		private static Delegate cb_setThemeDark_Z;
		private static IntPtr id_isThemeDark;
		private static IntPtr id_setThemeDark_Z;
		private static Delegate cb_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ;
		private static IntPtr id_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ;
		private static IntPtr id_newInstance_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ;
		private static Delegate cb_onValueSelected_IIZ;
		private static IntPtr id_onValueSelected_IIZ;
		private static Delegate cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
		private static IntPtr id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
		private static Delegate cb_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_;
		private static IntPtr id_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_;
		private static Delegate cb_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_;
		private static IntPtr id_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_;
		private static Delegate cb_setStartTime_II;
		private static IntPtr id_setStartTime_II;
		private static Delegate cb_tryVibrate;
		private static IntPtr id_tryVibrate;
		/// <summary>
		/// Weak reference to the one implementor that carries all TimeSet handlers, so later
		/// subscriptions reuse the same Java listener while it is still alive.
		/// </summary>
		private WeakReference weak_implementor_SetOnTimeSetListener;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/calrario/materialdatetimepicker/time/TimePickerDialog", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give each wrapper method the Java class and managed
		/// type that decide between a virtual call and a direct call to this class's Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(TimePickerDialog); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value decides whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected TimePickerDialog(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public TimePickerDialog()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own peer class, found from the
			// managed type rather than from class_ref, so Java can reach its overrides.
			if (GetType() != typeof(TimePickerDialog))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			// Exact type: the Java no-argument constructor is called directly, and
			// TransferLocalRef lets the wrapper take the new local reference as its own.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		/// <summary>
		/// Builds the delegate Java uses to reach the isThemeDark override once; the Register
		/// attribute on the getter names this method.
		/// </summary>
		private static Delegate GetIsThemeDarkHandler()
		{
			if (cb_isThemeDark == null)
				cb_isThemeDark = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsThemeDark));
			return cb_isThemeDark;
		}

		/// <summary>
		/// Java entry point for isThemeDark: finds the managed wrapper for native__this without
		/// taking ownership of the reference and returns its ThemeDark, so a managed override
		/// answers the Java call.
		/// </summary>
		private static bool n_IsThemeDark(IntPtr jnienv, IntPtr native__this)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return dialog.ThemeDark;
		}

		private static Delegate GetSetThemeDark_ZHandler()
		{
			if (cb_setThemeDark_Z == null)
				cb_setThemeDark_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetThemeDark_Z));
			return cb_setThemeDark_Z;
		}

		private static void n_SetThemeDark_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			dialog.ThemeDark = p0;
		}

		/// <summary>
		/// Reads and writes the dark-theme flag held by the Java object.
		/// </summary>
		public virtual bool ThemeDark
		{
			[Register("isThemeDark", "()Z", "GetIsThemeDarkHandler")]
			get
			{
				if (id_isThemeDark == IntPtr.Zero)
					id_isThemeDark = JNIEnv.GetMethodID(class_ref, "isThemeDark", "()Z");

				// For a plain TimePickerDialog the call is virtual through the cached ID; for a
				// subclass it is nonvirtual on ThresholdClass, so an override that calls base
				// reaches the Java implementation instead of looping back into itself. The
				// nonvirtual branch looks the method ID up again on every call instead of caching
				// it.
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isThemeDark);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isThemeDark", "()Z"));
			}
			[Register("setThemeDark", "(Z)V", "GetSetThemeDark_ZHandler")]
			set
			{
				if (id_setThemeDark_Z == IntPtr.Zero)
					id_setThemeDark_Z = JNIEnv.GetMethodID(class_ref, "setThemeDark", "(Z)V");

				// The bool goes in a one-element JValue array that matches the (Z)V signature.
				JValue[] args = new JValue[] { new JValue(value) };
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setThemeDark_Z, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setThemeDark", "(Z)V"), args);
			}
		}

		private static Delegate GetInitialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZHandler()
		{
			if (cb_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ == null)
				cb_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int, bool>(n_Initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ));
			return cb_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ;
		}

		/// <summary>
		/// Unwraps both the dialog and the listener handle before calling the managed Initialize,
		/// so an override receives managed objects rather than raw handles.
		/// </summary>
		private static void n_Initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, bool p3)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnTimeSetListener listener = Java.Lang.Object.GetObject<IOnTimeSetListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			dialog.Initialize(listener, p1, p2, p3);
		}

		/// <summary>
		/// Passes the listener, the two ints and the bool to the Java initialize; the JValue order
		/// must match the (…IIZ)V signature exactly.
		/// </summary>
		[Register("initialize", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIZ)V", "GetInitialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZHandler")]
		public virtual void Initialize(IOnTimeSetListener p0, int p1, int p2, bool p3)
		{
			if (id_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ == IntPtr.Zero)
				id_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ = JNIEnv.GetMethodID(class_ref, "initialize", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIZ)V");

			JValue[] args = new JValue[]
			{
				new JValue(p0),
				new JValue(p1),
				new JValue(p2),
				new JValue(p3)
			};
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_initialize_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "initialize", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIZ)V"), args);
		}

		/// <summary>
		/// Calls the static Java factory, so there is no virtual or nonvirtual choice; the returned
		/// local reference is handed to the new wrapper with TransferLocalRef.
		/// </summary>
		[Register("newInstance", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIZ)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;", "")]
		public static TimePickerDialog NewInstance(IOnTimeSetListener p0, int p1, int p2, bool p3)
		{
			if (id_newInstance_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ == IntPtr.Zero)
				id_newInstance_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ = JNIEnv.GetStaticMethodID(class_ref, "newInstance", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;IIZ)Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;");

			JValue[] args = new JValue[]
			{
				new JValue(p0),
				new JValue(p1),
				new JValue(p2),
				new JValue(p3)
			};
			IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_newInstance_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_IIZ, args);
			return Java.Lang.Object.GetObject<TimePickerDialog>(result, JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetOnValueSelected_IIZHandler()
		{
			if (cb_onValueSelected_IIZ == null)
				cb_onValueSelected_IIZ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, bool>(n_OnValueSelected_IIZ));
			return cb_onValueSelected_IIZ;
		}

		/// <summary>
		/// Java entry point for onValueSelected, the RadialPickerLayout listener method this class
		/// implements; it forwards the two ints and the bool to the managed OnValueSelected.
		/// </summary>
		private static void n_OnValueSelected_IIZ(IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			dialog.OnValueSelected(p0, p1, p2);
		}

		/// <summary>
		/// Forwards the selection to the Java onValueSelected with the same virtual or nonvirtual
		/// choice as the other wrappers.
		/// </summary>
		[Register("onValueSelected", "(IIZ)V", "GetOnValueSelected_IIZHandler")]
		public virtual void OnValueSelected(int p0, int p1, bool p2)
		{
			if (id_onValueSelected_IIZ == IntPtr.Zero)
				id_onValueSelected_IIZ = JNIEnv.GetMethodID(class_ref, "onValueSelected", "(IIZ)V");

			JValue[] args = new JValue[]
			{
				new JValue(p0),
				new JValue(p1),
				new JValue(p2)
			};
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onValueSelected_IIZ, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onValueSelected", "(IIZ)V"), args);
		}

		private static Delegate GetSetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_Handler()
		{
			if (cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ == null)
				cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_));
			return cb_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_;
		}

		/// <summary>
		/// Java entry point that wraps the cancel-listener handle without taking ownership and
		/// forwards it to the managed SetOnCancelListener.
		/// </summary>
		private static void n_SetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDialogInterfaceOnCancelListener listener = Java.Lang.Object.GetObject<IDialogInterfaceOnCancelListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			dialog.SetOnCancelListener(listener);
		}

		/// <summary>
		/// Hands the cancel listener to the Java setOnCancelListener.
		/// </summary>
		[Register("setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)V", "GetSetOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_Handler")]
		public virtual void SetOnCancelListener(IDialogInterfaceOnCancelListener p0)
		{
			if (id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ == IntPtr.Zero)
				id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_ = JNIEnv.GetMethodID(class_ref, "setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)V");

			JValue[] args = new JValue[] { new JValue(p0) };
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_setOnCancelListener_Landroid_content_DialogInterface_OnCancelListener_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)V"), args);
		}

		private static Delegate GetSetOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_Handler()
		{
			if (cb_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_ == null)
				cb_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_));
			return cb_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_;
		}

		/// <summary>
		/// Same unwrapping step for the dismiss listener before the managed SetOnDismissListener
		/// runs.
		/// </summary>
		private static void n_SetOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDialogInterfaceOnDismissListener listener = Java.Lang.Object.GetObject<IDialogInterfaceOnDismissListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			dialog.SetOnDismissListener(listener);
		}

		/// <summary>
		/// Hands the dismiss listener to the Java setOnDismissListener.
		/// </summary>
		[Register("setOnDismissListener", "(Landroid/content/DialogInterface$OnDismissListener;)V", "GetSetOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_Handler")]
		public virtual void SetOnDismissListener(IDialogInterfaceOnDismissListener p0)
		{
			if (id_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_ == IntPtr.Zero)
				id_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_ = JNIEnv.GetMethodID(class_ref, "setOnDismissListener", "(Landroid/content/DialogInterface$OnDismissListener;)V");

			JValue[] args = new JValue[] { new JValue(p0) };
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_setOnDismissListener_Landroid_content_DialogInterface_OnDismissListener_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnDismissListener", "(Landroid/content/DialogInterface$OnDismissListener;)V"), args);
		}

		private static Delegate GetSetOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_Handler()
		{
			if (cb_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_ == null)
				cb_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_));
			return cb_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_;
		}

		private static void n_SetOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnTimeSetListener listener = Java.Lang.Object.GetObject<IOnTimeSetListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			dialog.SetOnTimeSetListener(listener);
		}

		/// <summary>
		/// Installs the Java time-set listener; the TimeSet event calls this to register its
		/// implementor and to clear it with null once the last handler is removed.
		/// </summary>
		[Register("setOnTimeSetListener", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;)V", "GetSetOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_Handler")]
		public virtual void SetOnTimeSetListener(IOnTimeSetListener p0)
		{
			if (id_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_ == IntPtr.Zero)
				id_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_ = JNIEnv.GetMethodID(class_ref, "setOnTimeSetListener", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;)V");

			JValue[] args = new JValue[] { new JValue(p0) };
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_setOnTimeSetListener_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_OnTimeSetListener_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnTimeSetListener", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener;)V"), args);
		}

		private static Delegate GetSetStartTime_IIHandler()
		{
			if (cb_setStartTime_II == null)
				cb_setStartTime_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int>(n_SetStartTime_II));
			return cb_setStartTime_II;
		}

		private static void n_SetStartTime_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			dialog.SetStartTime(p0, p1);
		}

		/// <summary>
		/// Passes the two ints to the Java setStartTime in the order given.
		/// </summary>
		[Register("setStartTime", "(II)V", "GetSetStartTime_IIHandler")]
		public virtual void SetStartTime(int p0, int p1)
		{
			if (id_setStartTime_II == IntPtr.Zero)
				id_setStartTime_II = JNIEnv.GetMethodID(class_ref, "setStartTime", "(II)V");

			JValue[] args = new JValue[]
			{
				new JValue(p0),
				new JValue(p1)
			};
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_setStartTime_II, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setStartTime", "(II)V"), args);
		}

		private static Delegate GetTryVibrateHandler()
		{
			if (cb_tryVibrate == null)
				cb_tryVibrate = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_TryVibrate));
			return cb_tryVibrate;
		}

		private static void n_TryVibrate(IntPtr jnienv, IntPtr native__this)
		{
			TimePickerDialog dialog = Java.Lang.Object.GetObject<TimePickerDialog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			dialog.TryVibrate();
		}

		/// <summary>
		/// Calls the Java tryVibrate; with no arguments, no JValue array is built.
		/// </summary>
		[Register("tryVibrate", "()V", "GetTryVibrateHandler")]
		public virtual void TryVibrate()
		{
			if (id_tryVibrate == IntPtr.Zero)
				id_tryVibrate = JNIEnv.GetMethodID(class_ref, "tryVibrate", "()V");

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_tryVibrate);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "tryVibrate", "()V"));
		}

		/// <summary>
		/// Turns the Java listener into a .NET event: adding a handler reuses the implementor held
		/// in weak_implementor_SetOnTimeSetListener or creates one and installs it through
		/// SetOnTimeSetListener, then attaches the handler to it.
		/// </summary>
		public event EventHandler<TimeSetEventArgs> TimeSet
		{
			add
			{
				EventHelper.AddEventHandler<IOnTimeSetListener, IOnTimeSetListenerImplementor>(
					ref weak_implementor_SetOnTimeSetListener,
					__CreateIOnTimeSetListenerImplementor,
					SetOnTimeSetListener,
					implementor => implementor.Handler += value);
			}
			// Detaches the handler; when __IsEmpty reports that the implementor has no handlers
			// left, the Java listener is cleared by passing null to SetOnTimeSetListener.
			remove
			{
				EventHelper.RemoveEventHandler<IOnTimeSetListener, IOnTimeSetListenerImplementor>(
					ref weak_implementor_SetOnTimeSetListener,
					IOnTimeSetListenerImplementor.__IsEmpty,
					listener => SetOnTimeSetListener(null),
					implementor => implementor.Handler -= value);
			}
		}

		/// <summary>
		/// Factory given to the event helper; the dialog becomes the sender of every
		/// TimeSetEventArgs raised.
		/// </summary>
		private IOnTimeSetListenerImplementor __CreateIOnTimeSetListenerImplementor()
		{
			return new IOnTimeSetListenerImplementor(this);
		}

		/// <summary>
		/// Wrapper for the nested Java key listener; it has only the handle constructor, so managed
		/// code obtains instances from Java or through a subclass.
		/// </summary>
		[Register("com/calrario/materialdatetimepicker/time/TimePickerDialog$KeyboardListener", DoNotGenerateAcw = true)]
		public class KeyboardListener : Java.Lang.Object, View.IOnKeyListener
		{
			internal static IntPtr java_class_handle;
			private static Delegate cb_onKey_Landroid_view_View_ILandroid_view_KeyEvent_;
			private static IntPtr id_onKey_Landroid_view_View_ILandroid_view_KeyEvent_;

			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/calrario/materialdatetimepicker/time/TimePickerDialog$KeyboardListener", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(KeyboardListener); }
			}

			protected KeyboardListener(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			private static Delegate GetOnKey_Landroid_view_View_ILandroid_view_KeyEvent_Handler()
			{
				if (cb_onKey_Landroid_view_View_ILandroid_view_KeyEvent_ == null)
					cb_onKey_Landroid_view_View_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>(n_OnKey_Landroid_view_View_ILandroid_view_KeyEvent_));
				return cb_onKey_Landroid_view_View_ILandroid_view_KeyEvent_;
			}

			/// <summary>
			/// Java entry point for onKey: the int key code is cast to the Keycode enum, and the
			/// view and event handles are wrapped without taking ownership before the managed OnKey
			/// runs.
			/// </summary>
			private static bool n_OnKey_Landroid_view_View_ILandroid_view_KeyEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, IntPtr native_p2)
			{
				KeyboardListener keyboardListener = Java.Lang.Object.GetObject<KeyboardListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				View view = Java.Lang.Object.GetObject<View>(native_p0, JniHandleOwnership.DoNotTransfer);
				Keycode keyCode = (Keycode)native_p1;
				KeyEvent keyEvent = Java.Lang.Object.GetObject<KeyEvent>(native_p2, JniHandleOwnership.DoNotTransfer);
				return keyboardListener.OnKey(view, keyCode, keyEvent);
			}

			[Register("onKey", "(Landroid/view/View;ILandroid/view/KeyEvent;)Z", "GetOnKey_Landroid_view_View_ILandroid_view_KeyEvent_Handler")]
			public virtual bool OnKey(View p0, [GeneratedEnum] Keycode p1, KeyEvent p2)
			{
				if (id_onKey_Landroid_view_View_ILandroid_view_KeyEvent_ == IntPtr.Zero)
					id_onKey_Landroid_view_View_ILandroid_view_KeyEvent_ = JNIEnv.GetMethodID(class_ref, "onKey", "(Landroid/view/View;ILandroid/view/KeyEvent;)Z");

				JValue[] args = new JValue[]
				{
					new JValue(p0),
					new JValue((int)p1),
					new JValue(p2)
				};
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_onKey_Landroid_view_View_ILandroid_view_KeyEvent_, args);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onKey", "(Landroid/view/View;ILandroid/view/KeyEvent;)Z"), args);
			}
		}

		/// <summary>
		/// Wrapper for the nested Java Node class, whose constructor takes the outer dialog
		/// followed by an int array.
		/// </summary>
		[Register("com/calrario/materialdatetimepicker/time/TimePickerDialog$Node", DoNotGenerateAcw = true)]
		public class Node : Java.Lang.Object
		{
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_arrayI;
			private static Delegate cb_containsKey_I;
			private static IntPtr id_containsKey_I;

			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/calrario/materialdatetimepicker/time/TimePickerDialog$Node", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(Node); }
			}

			protected Node(IntPtr javaReference, JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Copies p1 into a new Java int array and passes it with the outer dialog to the Java
			/// constructor.
			/// </summary>
			[Register(".ctor", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;[I)V", "")]
			public Node(TimePickerDialog __self, params int[] p1)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The Java array is a local reference that must be released; the finally block
				// does this on every exit path, including the early return for a subclass.
				IntPtr nativeArray = JNIEnv.NewArray(p1);
				try
				{
					JValue[] args = new JValue[]
					{
						new JValue(__self),
						new JValue(nativeArray)
					};
					if (GetType() != typeof(Node))
					{
						// For a subclass, the signature puts the JNI name of the subclass's
						// declaring type first, because a nested class's Java constructor takes
						// its outer instance as the first argument.
						string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";[I)V";
						SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance(Handle, signature, args);
						return;
					}

					if (id_ctor_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_arrayI == IntPtr.Zero)
						id_ctor_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_arrayI = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/calrario/materialdatetimepicker/time/TimePickerDialog;[I)V");
					SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_arrayI, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_calrario_materialdatetimepicker_time_TimePickerDialog_arrayI, args);
				}
				finally
				{
					// Copies the Java array back into p1, so changes the Java constructor made to
					// it show up in the caller's array, then deletes the local reference.
					if (p1 != null)
					{
						JNIEnv.CopyArray(nativeArray, p1);
						JNIEnv.DeleteLocalRef(nativeArray);
					}
				}
			}

			private static Delegate GetContainsKey_IHandler()
			{
				if (cb_containsKey_I == null)
					cb_containsKey_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, bool>(n_ContainsKey_I));
				return cb_containsKey_I;
			}

			private static bool n_ContainsKey_I(IntPtr jnienv, IntPtr native__this, int p0)
			{
				Node node = Java.Lang.Object.GetObject<Node>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return node.ContainsKey(p0);
			}

			/// <summary>
			/// Calls the Java containsKey with the int and returns its answer.
			/// </summary>
			[Register("containsKey", "(I)Z", "GetContainsKey_IHandler")]
			public virtual bool ContainsKey(int p0)
			{
				if (id_containsKey_I == IntPtr.Zero)
					id_containsKey_I = JNIEnv.GetMethodID(class_ref, "containsKey", "(I)Z");

				JValue[] args = new JValue[] { new JValue(p0) };
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_containsKey_I, args);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "containsKey", "(I)Z"), args);
			}
		}

		/// <summary>
		/// Lets managed code call a Java object that implements OnTimeSetListener; the interface's
		/// Register attribute names this class as its invoker.
		/// </summary>
		[Register("com/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener", DoNotGenerateAcw = true)]
		internal class IOnTimeSetListenerInvoker : Java.Lang.Object, IOnTimeSetListener
		{
			/// <summary>
			/// Resolved once when the type is initialized, and used by Validate for the instance
			/// check.
			/// </summary>
			private static IntPtr java_class_ref = JNIEnv.FindClass("com/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener");
			/// <summary>
			/// Global reference to the wrapped object's own class, so method IDs are looked up on
			/// its actual implementation; because it differs per instance, the onTimeSet ID is an
			/// instance field too.
			/// </summary>
			private IntPtr class_ref;
			private static Delegate cb_onTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II;
			private IntPtr id_onTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II;

			public static IOnTimeSetListener GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnTimeSetListener>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle: a handle whose object is not an
			/// OnTimeSetListener throws InvalidCastException naming both classes.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.calrario.materialdatetimepicker.time.TimePickerDialog.OnTimeSetListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal and zeroes it, so a
			/// second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			/// <summary>
			/// Gets the object's class as a local reference, promotes it to a global one that
			/// outlives this call, then frees the local one.
			/// </summary>
			public IOnTimeSetListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
				: base(Validate(handle), transfer)
			{
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localRef);
				JNIEnv.DeleteLocalRef(localRef);
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(IOnTimeSetListenerInvoker); }
			}

			private static Delegate GetOnTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_IIHandler()
			{
				if (cb_onTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II == null)
					cb_onTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int, int>(n_OnTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II));
				return cb_onTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II;
			}

			/// <summary>
			/// Java entry point for onTimeSet on a managed implementation: unwraps the listener and
			/// the layout, then forwards the two ints.
			/// </summary>
			private static void n_OnTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				IOnTimeSetListener listener = Java.Lang.Object.GetObject<IOnTimeSetListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				RadialPickerLayout layout = Java.Lang.Object.GetObject<RadialPickerLayout>(native_p0, JniHandleOwnership.DoNotTransfer);
				listener.OnTimeSet(layout, p1, p2);
			}

			/// <summary>
			/// Always calls virtually through the ID looked up on the object's own class, so
			/// whatever class the wrapped object has receives the call.
			/// </summary>
			public void OnTimeSet(RadialPickerLayout p0, int p1, int p2)
			{
				if (id_onTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II == IntPtr.Zero)
					id_onTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II = JNIEnv.GetMethodID(class_ref, "onTimeSet", "(Lcom/calrario/materialdatetimepicker/time/RadialPickerLayout;II)V");

				JValue[] args = new JValue[]
				{
					new JValue(p0),
					new JValue(p1),
					new JValue(p2)
				};
				JNIEnv.CallVoidMethod(Handle, id_onTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_II, args);
			}
		}

		/// <summary>
		/// Carries the three onTimeSet arguments unchanged to TimeSet handlers as P0, P1 and P2.
		/// </summary>
		public class TimeSetEventArgs : EventArgs
		{
			public TimeSetEventArgs(RadialPickerLayout p0, int p1, int p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			private RadialPickerLayout p0;
			public RadialPickerLayout P0
			{
				get { return p0; }
			}
			private int p1;
			public int P1
			{
				get { return p1; }
			}
			private int p2;
			public int P2
			{
				get { return p2; }
			}
		}

		/// <summary>
		/// Java-visible listener registered under a mono/ class name; it turns each onTimeSet call
		/// from Java into a TimeSet event raised with the dialog as sender.
		/// </summary>
		[Register("mono/com/calrario/materialdatetimepicker/time/TimePickerDialog_OnTimeSetListenerImplementor")]
		internal sealed class IOnTimeSetListenerImplementor : Java.Lang.Object, IOnTimeSetListener
		{
			private object sender;
			public EventHandler<TimeSetEventArgs> Handler;

			/// <summary>
			/// Creates the Java peer by class name through its no-argument constructor, then stores
			/// the sender used for every event.
			/// </summary>
			public IOnTimeSetListenerImplementor(object sender)
				: base(JNIEnv.StartCreateInstance("mono/com/calrario/materialdatetimepicker/time/TimePickerDialog_OnTimeSetListenerImplementor", "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				this.sender = sender;
			}

			public void OnTimeSet(RadialPickerLayout p0, int p1, int p2)
			{
				// Copies Handler to a local first, so a handler removed between the null check and
				// the call cannot lead to invoking null.
				EventHandler<TimeSetEventArgs> handler = Handler;
				if (handler != null)
					handler(sender, new TimeSetEventArgs(p0, p1, p2));
			}

			/// <summary>
			/// Tells the event helper when the last handler is gone, which is when it clears the
			/// Java listener.
			/// </summary>
			internal static bool __IsEmpty(IOnTimeSetListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Managed view of the Java OnTimeSetListener; Java objects that implement it are reached
		/// through IOnTimeSetListenerInvoker, as this Register attribute states.
		/// </summary>
		[Register("com/calrario/materialdatetimepicker/time/TimePickerDialog$OnTimeSetListener", "", "Calrario.Materialdatetimepicker.Time.TimePickerDialog/IOnTimeSetListenerInvoker")]
		public interface IOnTimeSetListener : IJavaObject
		{
			/// <summary>
			/// The connector string names the handler method and the invoker type in the
			/// MaterialDateTimePicker assembly, so Java calls to onTimeSet on a managed
			/// implementation reach n_OnTimeSet.
			/// </summary>
			[Register("onTimeSet", "(Lcom/calrario/materialdatetimepicker/time/RadialPickerLayout;II)V", "GetOnTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_IIHandler:Calrario.Materialdatetimepicker.Time.TimePickerDialog/IOnTimeSetListenerInvoker, MaterialDateTimePicker")]
			void OnTimeSet(RadialPickerLayout p0, int p1, int p2);
		}
	}
}
