/*
 * Exposes a Java calendar adapter and its nested day type to C# through JNI, so C# code can call
 * the Java implementation and also override it. Most Java members have up to three parts. The
 * first is a managed property or method that calls Java through a lazily cached JNI ID. The second
 * is a static n_ callback that Java uses to reach a managed override. The third is a Get…Handler
 * connector, named in the member's Register attribute, that builds the callback delegate once.
 * Each outgoing call makes a virtual JNI call when the object is exactly the bound type, and a
 * nonvirtual call to the Java base otherwise. The cached field, method and class handles are
 * static and shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Widget;
using Android.Content;
using Java.Util;
using Android.Views;
using Android.OS;


namespace Calrario.Materialdatetimepicker.Date
{
	/// <summary>
	/// Binds to the Java class of that name. DoNotGenerateAcw stops a callable wrapper from being
	/// generated for this type itself. The class also implements MonthView's day-click listener, so
	/// onDayClick can be routed through it.
	/// </summary>
	[Register("com/calrario/materialdatetimepicker/date/MonthAdapter", DoNotGenerateAcw = true)]
	public abstract class MonthAdapter : BaseAdapter, MonthView.IOnDayClickListener
	{
		/// <summary>
		/// Mirrors a Java constant as a compile-time C# constant, so callers get the value without
		/// any JNI read.
		/// </summary>
		[Register("MONTHS_IN_YEAR")]
		protected const int MonthsInYear = 12;

		/// <summary>
		/// Cached JNI ID of the static int field; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr WEEK_7_OVERHANG_HEIGHT_jfieldId;
		/// <summary>
		/// Cached JNI ID of the instance field read and written by MController; it is filled on
		/// first access.
		/// </summary>
		static IntPtr mController_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref on first use and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the Java constructor taking a Context and a controller; only the exact
		/// bound type uses it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_;
		/// <summary>
		/// The cb_ fields hold delegates that the connectors create once, for Java-to-managed
		/// calls. The id_ fields hold method IDs for managed-to-Java calls. The two sets are filled
		/// independently.
		/// </summary>
		static Delegate cb_getCount;
		static IntPtr id_getCount;
		static Delegate cb_getSelectedDay;
		static Delegate cb_setSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		static IntPtr id_getSelectedDay;
		static IntPtr id_setSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		static Delegate cb_createMonthView_Landroid_content_Context_;
		static Delegate cb_getItem_I;
		static IntPtr id_getItem_I;
		static Delegate cb_getItemId_I;
		static IntPtr id_getItemId_I;
		static Delegate cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		static IntPtr id_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		static Delegate cb_init;
		static IntPtr id_init;
		static Delegate cb_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		static IntPtr id_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		static Delegate cb_onDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		static IntPtr id_onDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;

		/// <summary>
		/// Abstract, so managed code never calls the Java method here. Java reaches a subclass's
		/// implementation through n_CreateMonthView_Landroid_content_Context_, named by the
		/// connector in this attribute.
		/// </summary>
		[Register("createMonthView", "(Landroid/content/Context;)Lcom/calrario/materialdatetimepicker/date/MonthView;", "GetCreateMonthView_Landroid_content_Context_Handler")]
		public abstract MonthView CreateMonthView(Context context);

		/// <summary>
		/// Static Java int field exposed as a property. Both accessors read or write the live Java
		/// value every time; only the field ID is cached.
		/// </summary>
		[Register("WEEK_7_OVERHANG_HEIGHT")]
		protected static int Week7OverhangHeight
		{
			get
			{
				// "I" is the JNI signature of int. The lookup runs only while the ID is zero, so
				// later reads and writes skip GetStaticFieldID.
				if (WEEK_7_OVERHANG_HEIGHT_jfieldId == IntPtr.Zero)
					WEEK_7_OVERHANG_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "WEEK_7_OVERHANG_HEIGHT", "I");
				return JNIEnv.GetStaticIntField(class_ref, WEEK_7_OVERHANG_HEIGHT_jfieldId);
			}
			set
			{
				if (WEEK_7_OVERHANG_HEIGHT_jfieldId == IntPtr.Zero)
					WEEK_7_OVERHANG_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "WEEK_7_OVERHANG_HEIGHT", "I");
				JNIEnv.SetStaticField(class_ref, WEEK_7_OVERHANG_HEIGHT_jfieldId, value);
			}
		}

		/// <summary>
		/// Reads and writes the Java instance field directly over JNI, not through a Java getter or
		/// setter.
		/// </summary>
		[Register("mController")]
		protected IDatePickerController MController 
		{
			get 
			{
				if (mController_jfieldId == IntPtr.Zero)
					mController_jfieldId = JNIEnv.GetFieldID(class_ref, "mController", "Lcom/calrario/materialdatetimepicker/date/DatePickerController;");
				// GetObjectField returns a local reference. TransferLocalRef lets the wrapper
				// lookup release it, and a null field comes back as null.
				IntPtr controllerHandle = JNIEnv.GetObjectField(Handle, mController_jfieldId);
				return Java.Lang.Object.GetObject<IDatePickerController>(controllerHandle, JniHandleOwnership.TransferLocalRef);
			}
			set 
			{
				if (mController_jfieldId == IntPtr.Zero)
					mController_jfieldId = JNIEnv.GetFieldID(class_ref, "mController", "Lcom/calrario/materialdatetimepicker/date/DatePickerController;");
				// ToLocalJniHandle makes a local reference for the value. The field keeps its own
				// reference, so the local one is deleted in finally even if SetField fails.
				IntPtr controllerHandle = JNIEnv.ToLocalJniHandle(value);
				try {
					JNIEnv.SetField(Handle, mController_jfieldId, controllerHandle);
				} finally {
					JNIEnv.DeleteLocalRef(controllerHandle);
				}
			}
		}

		/// <summary>
		/// Evaluated on every access. FindClass keeps the class reference in java_class_handle the
		/// first time and returns that stored reference afterwards.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/calrario/materialdatetimepicker/date/MonthAdapter", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// represents. When a runtime type differs from ThresholdType, the calls below treat the
		/// object as a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(MonthAdapter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference.
		/// </summary>
		protected MonthAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register entry has no connector, so Java has no n_ callback for this constructor.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V", "")]
		public unsafe MonthAdapter(Context context, IDatePickerController controller) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and is now
			// activating its managed peer. This constructor must not create a second Java instance
			// in that case.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V";
			// stackalloc keeps the two arguments on the stack only for the duration of the JNI
			// calls below; they are passed in the order of the signature.
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(controller);
			// For a managed subclass, the Java instance must be of that subclass's generated
			// wrapper class, so it is created from GetType(). StartCreateInstance allocates the
			// instance and SetHandle links the peer. FinishCreateInstance then runs the Java
			// constructor, so calls made during construction can already find this object.
			if (GetType() != typeof(MonthAdapter)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, signature, args);
				return;
			}
			// Only the exact bound type reaches this path; it uses the constructor ID cached on
			// the MonthAdapter class.
			if (id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_calrario_materialdatetimepicker_date_DatePickerController_, args);
		}

		/// <summary>
		/// Connector named in Count's Register attribute. It wraps n_GetCount with JNINativeWrapper
		/// once and returns the same delegate on later calls.
		/// </summary>
		static Delegate GetGetCountHandler()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetCount));
			return cb_getCount;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Count. The this reference belongs to
		/// the caller, hence DoNotTransfer, and the property access dispatches virtually to the
		/// override.
		/// </summary>
		static int n_GetCount(IntPtr jnienv, IntPtr native__this)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return adapter.Count;
		}

		public override int Count
		{
			[Register("getCount", "()I", "GetGetCountHandler")]
			get
			{
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID(class_ref, "getCount", "()I");
				// When the object is exactly the bound type, the virtual Java call respects any
				// Java-side override. Inside a C# subclass, base.Count comes here with a different
				// runtime type. A virtual call would then go back through the wrapper into the
				// override and loop, so the nonvirtual call runs only MonthAdapter's getCount. The
				// nonvirtual branch looks up the method ID on each call.
				if (GetType() == ThresholdType)
					return JNIEnv.CallIntMethod(Handle, id_getCount);
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCount", "()I"));
			}
		}

		static Delegate GetGetSelectedDayHandler()
		{
			if (cb_getSelectedDay == null)
				cb_getSelectedDay = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSelectedDay));
			return cb_getSelectedDay;
		}

		/// <summary>
		/// Hands Java a new local reference that Java then owns; a null SelectedDay becomes a null
		/// Java reference.
		/// </summary>
		static IntPtr n_GetSelectedDay(IntPtr jnienv, IntPtr native__this)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(adapter.SelectedDay);
		}

		static Delegate GetSetSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler()
		{
			if (cb_setSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == null)
				cb_setSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_));
			return cb_setSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		}

		static void n_SetSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_(IntPtr jnienv, IntPtr native__this, IntPtr native_day)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument wraps to null, and that null is passed on to the setter
			// unchanged.
			CalendarDay day = Java.Lang.Object.GetObject<CalendarDay>(native_day, JniHandleOwnership.DoNotTransfer);
			adapter.SelectedDay = day;
		}

		public virtual unsafe CalendarDay SelectedDay
		{
			[Register("getSelectedDay", "()Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;", "GetGetSelectedDayHandler")]
			get
			{
				// Getter and setter each cache their own ID, because the two Java methods have
				// different signatures.
				const string signature = "()Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;";
				if (id_getSelectedDay == IntPtr.Zero)
					id_getSelectedDay = JNIEnv.GetMethodID(class_ref, "getSelectedDay", signature);
				IntPtr result;
				if (GetType() == ThresholdType)
					result = JNIEnv.CallObjectMethod(Handle, id_getSelectedDay);
				else
					result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSelectedDay", signature));
				// TransferLocalRef releases the returned local reference once it is wrapped; a
				// null result gives null.
				return Java.Lang.Object.GetObject<CalendarDay>(result, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setSelectedDay", "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V", "GetSetSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler")]
			set
			{
				const string signature = "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V";
				if (id_setSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == IntPtr.Zero)
					id_setSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNIEnv.GetMethodID(class_ref, "setSelectedDay", signature);
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(value);
				// Same dispatch rule as Count: a virtual call for the exact type, a nonvirtual
				// call to the Java base for subclasses.
				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_setSelectedDay_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSelectedDay", signature), args);
			}
		}

		/// <summary>
		/// Only managed subclasses supply the abstract createMonthView, so the callback behind this
		/// connector always reaches subclass code.
		/// </summary>
		static Delegate GetCreateMonthView_Landroid_content_Context_Handler()
		{
			if (cb_createMonthView_Landroid_content_Context_ == null)
				cb_createMonthView_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_CreateMonthView_Landroid_content_Context_));
			return cb_createMonthView_Landroid_content_Context_;
		}

		static IntPtr n_CreateMonthView_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
			// The created view goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(adapter.CreateMonthView(context));
		}

		static Delegate GetGetItem_IHandler()
		{
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetItem_I));
			return cb_getItem_I;
		}

		/// <summary>
		/// Forwards the position unchanged. No range check is made here, so out-of-range positions
		/// are left to the override or to Java.
		/// </summary>
		static IntPtr n_GetItem_I(IntPtr jnienv, IntPtr native__this, int position)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(adapter.GetItem(position));
		}

		[Register("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
		public override unsafe Java.Lang.Object GetItem(int position)
		{
			// Java's getItem returns java.lang.Object, so the result is wrapped as the general
			// Java.Lang.Object type.
			if (id_getItem_I == IntPtr.Zero)
				id_getItem_I = JNIEnv.GetMethodID(class_ref, "getItem", "(I)Ljava/lang/Object;");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(position);
			IntPtr result;
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_getItem_I, args);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getItem", "(I)Ljava/lang/Object;"), args);
			// The local reference from the call is released after wrapping.
			return Java.Lang.Object.GetObject<Java.Lang.Object>(result, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetItemId_IHandler()
		{
			if (cb_getItemId_I == null)
				cb_getItemId_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, long>(n_GetItemId_I));
			return cb_getItemId_I;
		}

		/// <summary>
		/// A Java long crosses JNI as a plain value, so no handle ownership is involved.
		/// </summary>
		static long n_GetItemId_I(IntPtr jnienv, IntPtr native__this, int position)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return adapter.GetItemId(position);
		}

		/// <summary>
		/// "(I)J" is an int parameter and a long result.
		/// </summary>
		[Register("getItemId", "(I)J", "GetGetItemId_IHandler")]
		public override unsafe long GetItemId(int position)
		{
			if (id_getItemId_I == IntPtr.Zero)
				id_getItemId_I = JNIEnv.GetMethodID(class_ref, "getItemId", "(I)J");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(position);
			if (GetType() == ThresholdType)
				return JNIEnv.CallLongMethod(Handle, id_getItemId_I, args);
			return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getItemId", "(I)J"), args);
		}

		static Delegate GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler()
		{
			if (cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == null)
				cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>(n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_));
			return cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// convertView may be null when the list has no view to reuse. All three handles are
		/// borrowed from the Java caller.
		/// </summary>
		static IntPtr n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_convertView, IntPtr native_parent)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			View convertView = Java.Lang.Object.GetObject<View>(native_convertView, JniHandleOwnership.DoNotTransfer);
			ViewGroup parent = Java.Lang.Object.GetObject<ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(adapter.GetView(position, convertView, parent));
		}

		[Register("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
		public override unsafe View GetView(int position, View convertView, ViewGroup parent)
		{
			const string signature = "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;";
			if (id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID(class_ref, "getView", signature);
			// Arguments follow the Java order: position, reusable view, then parent.
			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(position);
			args[1] = new JValue(convertView);
			args[2] = new JValue(parent);
			IntPtr result;
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_getView_ILandroid_view_View_Landroid_view_ViewGroup_, args);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getView", signature), args);
			// The returned view's local reference is released once it is wrapped.
			return Java.Lang.Object.GetObject<View>(result, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetInitHandler()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Init));
			return cb_init;
		}

		/// <summary>
		/// Reached when Java calls init on an object whose managed subclass overrides Init.
		/// </summary>
		static void n_Init(IntPtr jnienv, IntPtr native__this)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			adapter.Init();
		}

		/// <summary>
		/// Protected and virtual. A subclass that overrides it and still wants the Java behaviour
		/// must call base.Init(), which takes the nonvirtual path.
		/// </summary>
		[Register("init", "()V", "GetInitHandler")]
		protected virtual void Init()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID(class_ref, "init", "()V");
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_init);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "init", "()V"));
		}

		static Delegate GetOnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler()
		{
			if (cb_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == null)
				cb_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_));
			return cb_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		}

		/// <summary>
		/// MonthView reports a click through the listener interface, and the call lands here when a
		/// C# subclass overrides OnDayClick. The view and the day are both borrowed references.
		/// </summary>
		static void n_OnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_(IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_day)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MonthView view = Java.Lang.Object.GetObject<MonthView>(native_view, JniHandleOwnership.DoNotTransfer);
			CalendarDay day = Java.Lang.Object.GetObject<CalendarDay>(native_day, JniHandleOwnership.DoNotTransfer);
			adapter.OnDayClick(view, day);
		}

		/// <summary>
		/// Called from C#, this forwards to Java's onDayClick with both handles in signature order.
		/// </summary>
		[Register("onDayClick", "(Lcom/calrario/materialdatetimepicker/date/MonthView;Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V", "GetOnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler")]
		public virtual unsafe void OnDayClick(MonthView view, CalendarDay day)
		{
			const string signature = "(Lcom/calrario/materialdatetimepicker/date/MonthView;Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V";
			if (id_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == IntPtr.Zero)
				id_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNIEnv.GetMethodID(class_ref, "onDayClick", signature);
			// The array holds two slots, for the MonthView and the CalendarDay.
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(view);
			args[1] = new JValue(day);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDayClick", signature), args);
		}

		static Delegate GetOnDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler()
		{
			if (cb_onDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == null)
				cb_onDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_));
			return cb_onDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		}

		/// <summary>
		/// The day handle is borrowed, so the wrapper does not take it over.
		/// </summary>
		static void n_OnDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_(IntPtr jnienv, IntPtr native__this, IntPtr native_day)
		{
			MonthAdapter adapter = Java.Lang.Object.GetObject<MonthAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CalendarDay day = Java.Lang.Object.GetObject<CalendarDay>(native_day, JniHandleOwnership.DoNotTransfer);
			adapter.OnDayTapped(day);
		}

		/// <summary>
		/// Protected and virtual like Init. An override reaches the Java behaviour only through
		/// base.OnDayTapped, which takes the nonvirtual branch.
		/// </summary>
		[Register("onDayTapped", "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V", "GetOnDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler")]
		protected virtual unsafe void OnDayTapped(CalendarDay day)
		{
			const string signature = "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V";
			if (id_onDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == IntPtr.Zero)
				id_onDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNIEnv.GetMethodID(class_ref, "onDayTapped", signature);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(day);
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_onDayTapped_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDayTapped", signature), args);
		}

		/// <summary>
		/// Nested Java class bound the same way as the adapter. Year, month and day are read-only
		/// here and change only through Set, SetDay and SetJulianDay, which all run in Java.
		/// </summary>
		[Register("com/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay", DoNotGenerateAcw = true)]
		public class CalendarDay : Java.Lang.Object
		{
			/// <summary>
			/// Has its own class handle and IDs separate from the outer class, because JNI method
			/// IDs belong to a class.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_III;
			static IntPtr id_ctor;
			static IntPtr id_ctor_J;
			static IntPtr id_ctor_Ljava_util_Calendar_;
			static Delegate cb_getDay;
			static IntPtr id_getDay;
			static Delegate cb_getMonth;
			static IntPtr id_getMonth;
			static Delegate cb_getYear;
			static IntPtr id_getYear;
			static Delegate cb_set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
			static IntPtr id_set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
			static Delegate cb_setDay_III;
			static IntPtr id_setDay_III;
			static Delegate cb_setJulianDay_I;
			static IntPtr id_setJulianDay_I;

			/// <summary>
			/// Resolves the nested class by its Java binary name, which uses '$' between the outer
			/// and inner class.
			/// </summary>
			internal static IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(CalendarDay); }
			}

			protected CalendarDay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Four constructors match Java overloads that differ only by signature: (III), (), (J)
			/// and (Ljava/util/Calendar;). Each one uses the same activation check and subclass
			/// path as the adapter's constructor.
			/// </summary>
			[Register(".ctor", "(III)V", "")]
			public unsafe CalendarDay(int year, int month, int day) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(year);
				args[1] = new JValue(month);
				args[2] = new JValue(day);
				// Subclass instances are built from their own wrapper class with the same
				// signature and arguments.
				if (GetType() != typeof(CalendarDay)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(III)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(III)V", args);
					return;
				}
				// Each constructor overload caches its own ID, because the signatures differ.
				if (id_ctor_III == IntPtr.Zero)
					id_ctor_III = JNIEnv.GetMethodID(class_ref, "<init>", "(III)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_III, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_III, args);
			}

			[Register(".ctor", "()V", "")]
			public CalendarDay() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				if (GetType() != typeof(CalendarDay)) {
					// There are no arguments, so an empty heap array takes the place of a stack
					// buffer.
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
			}

			/// <summary>
			/// A C# long maps directly to a Java long ("J"), with no conversion on the way.
			/// </summary>
			[Register(".ctor", "(J)V", "")]
			public unsafe CalendarDay(long timeInMillis) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(timeInMillis);
				if (GetType() != typeof(CalendarDay)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(J)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(J)V", args);
					return;
				}
				if (id_ctor_J == IntPtr.Zero)
					id_ctor_J = JNIEnv.GetMethodID(class_ref, "<init>", "(J)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_J, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_J, args);
			}

			/// <summary>
			/// Passes the Calendar's existing Java handle; reading it is left to the Java
			/// constructor.
			/// </summary>
			[Register(".ctor", "(Ljava/util/Calendar;)V", "")]
			public unsafe CalendarDay(Calendar calendar) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(calendar);
				if (GetType() != typeof(CalendarDay)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Ljava/util/Calendar;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Ljava/util/Calendar;)V", args);
					return;
				}
				if (id_ctor_Ljava_util_Calendar_ == IntPtr.Zero)
					id_ctor_Ljava_util_Calendar_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/util/Calendar;)V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_util_Calendar_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_util_Calendar_, args);
			}

			static Delegate GetGetDayHandler()
			{
				if (cb_getDay == null)
					cb_getDay = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDay));
				return cb_getDay;
			}

			/// <summary>
			/// Java calls this when a subclass overrides Day. The same borrowed-reference pattern
			/// is used for Month and Year below.
			/// </summary>
			static int n_GetDay(IntPtr jnienv, IntPtr native__this)
			{
				CalendarDay calendarDay = Java.Lang.Object.GetObject<CalendarDay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return calendarDay.Day;
			}

			/// <summary>
			/// Every read calls Java, so the value reflects the latest Set, SetDay or SetJulianDay
			/// call; the wrapper caches nothing.
			/// </summary>
			public virtual int Day {
				[Register("getDay", "()I", "GetGetDayHandler")]
				get { 
					if (id_getDay == IntPtr.Zero)
						id_getDay = JNIEnv.GetMethodID(class_ref, "getDay", "()I");
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getDay);
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDay", "()I"));
				}
			}

			static Delegate GetGetMonthHandler()
			{
				if (cb_getMonth == null)
					cb_getMonth = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetMonth));
				return cb_getMonth;
			}

			static int n_GetMonth(IntPtr jnienv, IntPtr native__this)
			{
				CalendarDay calendarDay = Java.Lang.Object.GetObject<CalendarDay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return calendarDay.Month;
			}

			/// <summary>
			/// Same pattern as Day; the value is returned as Java gives it.
			/// </summary>
			public virtual int Month {
				[Register("getMonth", "()I", "GetGetMonthHandler")]
				get { 
					if (id_getMonth == IntPtr.Zero)
						id_getMonth = JNIEnv.GetMethodID(class_ref, "getMonth", "()I");
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getMonth);
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMonth", "()I"));
				}
			}

			static Delegate GetGetYearHandler()
			{
				if (cb_getYear == null)
					cb_getYear = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetYear));
				return cb_getYear;
			}

			static int n_GetYear(IntPtr jnienv, IntPtr native__this)
			{
				CalendarDay calendarDay = Java.Lang.Object.GetObject<CalendarDay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return calendarDay.Year;
			}

			/// <summary>
			/// Same pattern as Day and Month, using its own cached ID.
			/// </summary>
			public virtual int Year {
				[Register("getYear", "()I", "GetGetYearHandler")]
				get { 
					if (id_getYear == IntPtr.Zero)
						id_getYear = JNIEnv.GetMethodID(class_ref, "getYear", "()I");
					if (GetType() == ThresholdType)
						return JNIEnv.CallIntMethod(Handle, id_getYear);
					return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getYear", "()I"));
				}
			}

			static Delegate GetSet_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler()
			{
				if (cb_set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == null)
					cb_set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_));
				return cb_set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
			}

			/// <summary>
			/// The source day is borrowed from the caller, and a null argument is passed on as
			/// null.
			/// </summary>
			static void n_Set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_(IntPtr jnienv, IntPtr native__this, IntPtr native_date)
			{
				CalendarDay calendarDay = Java.Lang.Object.GetObject<CalendarDay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				CalendarDay date = Java.Lang.Object.GetObject<CalendarDay>(native_date, JniHandleOwnership.DoNotTransfer);
				calendarDay.Set(date);
			}

			/// <summary>
			/// Passes the other object's handle to Java's set; any copying of fields happens in
			/// Java.
			/// </summary>
			[Register("set", "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V", "GetSet_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler")]
			public virtual unsafe void Set(CalendarDay date)
			{
				const string signature = "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V";
				if (id_set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == IntPtr.Zero)
					id_set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNIEnv.GetMethodID(class_ref, "set", signature);
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(date);
				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_set_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "set", signature), args);
			}

			static Delegate GetSetDay_IIIHandler()
			{
				if (cb_setDay_III == null)
					cb_setDay_III = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, int, int>(n_SetDay_III));
				return cb_setDay_III;
			}

			/// <summary>
			/// The three ints are passed on in the order they arrive.
			/// </summary>
			static void n_SetDay_III(IntPtr jnienv, IntPtr native__this, int year, int month, int day)
			{
				CalendarDay calendarDay = Java.Lang.Object.GetObject<CalendarDay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				calendarDay.SetDay(year, month, day);
			}

			/// <summary>
			/// The argument order year, month, day must match the (III) signature. For example,
			/// SetDay(2020, 5, 9) sends 2020, 5 and 9 in that order. Since all three are ints,
			/// swapped arguments would not raise an error.
			/// </summary>
			[Register("setDay", "(III)V", "GetSetDay_IIIHandler")]
			public virtual unsafe void SetDay(int year, int month, int day)
			{
				if (id_setDay_III == IntPtr.Zero)
					id_setDay_III = JNIEnv.GetMethodID(class_ref, "setDay", "(III)V");
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(year);
				args[1] = new JValue(month);
				args[2] = new JValue(day);
				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_setDay_III, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDay", "(III)V"), args);
			}

			/// <summary>
			/// Connector for setJulianDay; like the others, it builds its delegate only once.
			/// </summary>
			static Delegate GetSetJulianDay_IHandler()
			{
				if (cb_setJulianDay_I == null)
					cb_setJulianDay_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetJulianDay_I));
				return cb_setJulianDay_I;
			}

			static void n_SetJulianDay_I(IntPtr jnienv, IntPtr native__this, int julianDay)
			{
				CalendarDay calendarDay = Java.Lang.Object.GetObject<CalendarDay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				calendarDay.SetJulianDay(julianDay);
			}

			/// <summary>
			/// Takes one int; Java's setJulianDay turns it into year, month and day.
			/// </summary>
			[Register("setJulianDay", "(I)V", "GetSetJulianDay_IHandler")]
			public virtual unsafe void SetJulianDay(int julianDay)
			{
				if (id_setJulianDay_I == IntPtr.Zero)
					id_setJulianDay_I = JNIEnv.GetMethodID(class_ref, "setJulianDay", "(I)V");
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(julianDay);
				// Same exact-type check as every other call: the virtual path for the bound type,
				// and the nonvirtual Java base method for a subclass calling base.
				if (GetType() == ThresholdType) {
					JNIEnv.CallVoidMethod(Handle, id_setJulianDay_I, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setJulianDay", "(I)V"), args);
			}
		}
	}
}
