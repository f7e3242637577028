/*
 * Exposes the Java Android view class com.calrario.materialdatetimepicker.date.MonthView to C#
 * through JNI, so managed code can read and write its protected fields, call its methods and
 * subclass it. The field accessors and method wrappers look up a JNI field or method ID against
 * class_ref on first use, cache it in a static IntPtr, and then forward to the Java object behind
 * Handle. For methods that Java may call back into, a static n_ method and a cached delegate route
 * the call to the managed override. Outbound wrappers compare GetType() with ThresholdType to
 * choose between a virtual JNI call and a direct call to the Java implementation. Nested types
 * wrap the Java touch helper, adapt the Java OnDayClickListener interface in both directions, and
 * turn listener callbacks into the DayClick C# event.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Calrario.Materialdatetimepicker.Date {

	/// <summary>
	/// Register ties this managed type to the Java class name that every lookup below uses.
	/// DoNotGenerateAcw=true means no separate Java wrapper class is produced for MonthView itself,
	/// because it maps onto the existing Java class. The type is abstract, so a managed subclass
	/// must implement DrawMonthDay before it can be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/date/MonthView", DoNotGenerateAcw=true)]
	public abstract class MonthView : global::Android.Views.View {


		/// <summary>
		/// Cached JNI ID for the Java static int field. IntPtr.Zero means it has not been looked up
		/// yet. Both accessors fill it on first use, so later reads and writes skip
		/// GetStaticFieldID.
		/// </summary>
		static IntPtr DAY_SELECTED_CIRCLE_SIZE_jfieldId;

		/// <summary>
		/// Reads and writes the Java static field directly, so the value belongs to the class, not
		/// to one view. A set from any caller changes it for every MonthView, and every get goes
		/// back through JNI rather than to a C# copy.
		/// </summary>
		[Register ("DAY_SELECTED_CIRCLE_SIZE")]
		protected static int DaySelectedCircleSize {
			get {
				// The lookup pairs the Java field name with the JNI signature "I" (int). If either
				// does not match the Java class, the failure appears on the first access to this
				// property, not when the type loads.
				if (DAY_SELECTED_CIRCLE_SIZE_jfieldId == IntPtr.Zero)
					DAY_SELECTED_CIRCLE_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DAY_SELECTED_CIRCLE_SIZE", "I");
				// Each get is one JNI call into the VM, so a loop that reads this repeatedly pays
				// that cost on every pass.
				return JNIEnv.GetStaticIntField (class_ref, DAY_SELECTED_CIRCLE_SIZE_jfieldId);
			}
			set {
				if (DAY_SELECTED_CIRCLE_SIZE_jfieldId == IntPtr.Zero)
					DAY_SELECTED_CIRCLE_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DAY_SELECTED_CIRCLE_SIZE", "I");
				try {
					// The int overload of SetStaticField is chosen by the C# type of value, which
					// matches the "I" signature the ID was looked up with.
					JNIEnv.SetStaticField (class_ref, DAY_SELECTED_CIRCLE_SIZE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same cached static-field ID pattern as the circle size above, here for the Java
		/// DAY_SEPARATOR_WIDTH int.
		/// </summary>
		static IntPtr DAY_SEPARATOR_WIDTH_jfieldId;

		/// <summary>
		/// Shared by all instances because the Java field is static. The getter returns whatever
		/// Java code or an earlier setter call last stored there.
		/// </summary>
		[Register ("DAY_SEPARATOR_WIDTH")]
		protected static int DaySeparatorWidth {
			get {
				if (DAY_SEPARATOR_WIDTH_jfieldId == IntPtr.Zero)
					DAY_SEPARATOR_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DAY_SEPARATOR_WIDTH", "I");
				return JNIEnv.GetStaticIntField (class_ref, DAY_SEPARATOR_WIDTH_jfieldId);
			}
			set {
				if (DAY_SEPARATOR_WIDTH_jfieldId == IntPtr.Zero)
					DAY_SEPARATOR_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DAY_SEPARATOR_WIDTH", "I");
				try {
					JNIEnv.SetStaticField (class_ref, DAY_SEPARATOR_WIDTH_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the static DEFAULT_HEIGHT int, looked up lazily against class_ref like the
		/// others.
		/// </summary>
		static IntPtr DEFAULT_HEIGHT_jfieldId;

		/// <summary>
		/// Unlike the C# consts that follow, this is a live Java static field. It can be changed at
		/// run time through the setter, and Java code that reads DEFAULT_HEIGHT sees that change.
		/// </summary>
		[Register ("DEFAULT_HEIGHT")]
		protected static int DefaultHeight {
			get {
				if (DEFAULT_HEIGHT_jfieldId == IntPtr.Zero)
					DEFAULT_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_HEIGHT", "I");
				return JNIEnv.GetStaticIntField (class_ref, DEFAULT_HEIGHT_jfieldId);
			}
			set {
				if (DEFAULT_HEIGHT_jfieldId == IntPtr.Zero)
					DEFAULT_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_HEIGHT", "I");
				try {
					JNIEnv.SetStaticField (class_ref, DEFAULT_HEIGHT_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Unlike the static properties, the DEFAULT_ values here are C# const. The number is fixed
		/// in this assembly and inlined into callers, and reading it makes no JNI call. Register
		/// only records the Java name.
		/// </summary>
		[Register ("DEFAULT_FOCUS_MONTH")]
		protected const int DefaultFocusMonth = -1;

		/// <summary>
		/// Another compile-time constant. Reading it never touches class_ref or the Java class.
		/// </summary>
		[Register ("DEFAULT_NUM_DAYS")]
		protected const int DefaultNumDays = 7;

		/// <summary>
		/// Has the same number as MaxNumRows further down, but the two are independent C#
		/// constants, so changing one does not change the other.
		/// </summary>
		[Register ("DEFAULT_NUM_ROWS")]
		protected const int DefaultNumRows = 6;

		/// <summary>
		/// Because it is const, any assembly compiled against this one embeds the number at its own
		/// compile time instead of reading it later.
		/// </summary>
		[Register ("DEFAULT_SELECTED_DAY")]
		protected const int DefaultSelectedDay = -1;

		/// <summary>
		/// Plain int constant registered under the Java name DEFAULT_SHOW_WK_NUM; no JNI access is
		/// involved.
		/// </summary>
		[Register ("DEFAULT_SHOW_WK_NUM")]
		protected const int DefaultShowWkNum = 0;

		/// <summary>
		/// Int constant registered under DEFAULT_WEEK_START. Like the other consts, it is resolved
		/// when callers compile, not at run time.
		/// </summary>
		[Register ("DEFAULT_WEEK_START")]
		protected const int DefaultWeekStart = 1;

		/// <summary>
		/// Cached ID for the static MINI_DAY_NUMBER_TEXT_SIZE field; IntPtr.Zero until the first
		/// get or set.
		/// </summary>
		static IntPtr MINI_DAY_NUMBER_TEXT_SIZE_jfieldId;

		/// <summary>
		/// Class-wide value held in Java. Reads and writes go through GetStaticIntField and
		/// SetStaticField on class_ref, not through this view's Handle.
		/// </summary>
		[Register ("MINI_DAY_NUMBER_TEXT_SIZE")]
		protected static int MiniDayNumberTextSize {
			get {
				if (MINI_DAY_NUMBER_TEXT_SIZE_jfieldId == IntPtr.Zero)
					MINI_DAY_NUMBER_TEXT_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MINI_DAY_NUMBER_TEXT_SIZE", "I");
				return JNIEnv.GetStaticIntField (class_ref, MINI_DAY_NUMBER_TEXT_SIZE_jfieldId);
			}
			set {
				if (MINI_DAY_NUMBER_TEXT_SIZE_jfieldId == IntPtr.Zero)
					MINI_DAY_NUMBER_TEXT_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MINI_DAY_NUMBER_TEXT_SIZE", "I");
				try {
					JNIEnv.SetStaticField (class_ref, MINI_DAY_NUMBER_TEXT_SIZE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID for the static MIN_HEIGHT int. It is stored separately from DEFAULT_HEIGHT's
		/// ID, so each field is looked up once on its own first use.
		/// </summary>
		static IntPtr MIN_HEIGHT_jfieldId;

		/// <summary>
		/// Static Java int exposed as a protected C# property. Setting it affects all views,
		/// including ones already created.
		/// </summary>
		[Register ("MIN_HEIGHT")]
		protected static int MinHeight {
			get {
				if (MIN_HEIGHT_jfieldId == IntPtr.Zero)
					MIN_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIN_HEIGHT", "I");
				return JNIEnv.GetStaticIntField (class_ref, MIN_HEIGHT_jfieldId);
			}
			set {
				if (MIN_HEIGHT_jfieldId == IntPtr.Zero)
					MIN_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIN_HEIGHT", "I");
				try {
					JNIEnv.SetStaticField (class_ref, MIN_HEIGHT_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Compile-time constant registered under MAX_NUM_ROWS. Its value lives in this assembly,
		/// not in a JNI read.
		/// </summary>
		[Register ("MAX_NUM_ROWS")]
		protected const int MaxNumRows = 6;

		/// <summary>
		/// Cached ID for the static MONTH_DAY_LABEL_TEXT_SIZE int field.
		/// </summary>
		static IntPtr MONTH_DAY_LABEL_TEXT_SIZE_jfieldId;

		/// <summary>
		/// Static, so the one value serves every MonthView. The getter makes a fresh JNI read each
		/// time.
		/// </summary>
		[Register ("MONTH_DAY_LABEL_TEXT_SIZE")]
		protected static int MonthDayLabelTextSize {
			get {
				if (MONTH_DAY_LABEL_TEXT_SIZE_jfieldId == IntPtr.Zero)
					MONTH_DAY_LABEL_TEXT_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONTH_DAY_LABEL_TEXT_SIZE", "I");
				return JNIEnv.GetStaticIntField (class_ref, MONTH_DAY_LABEL_TEXT_SIZE_jfieldId);
			}
			set {
				if (MONTH_DAY_LABEL_TEXT_SIZE_jfieldId == IntPtr.Zero)
					MONTH_DAY_LABEL_TEXT_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONTH_DAY_LABEL_TEXT_SIZE", "I");
				try {
					JNIEnv.SetStaticField (class_ref, MONTH_DAY_LABEL_TEXT_SIZE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the static MONTH_LABEL_TEXT_SIZE int field.
		/// </summary>
		static IntPtr MONTH_LABEL_TEXT_SIZE_jfieldId;

		/// <summary>
		/// Same static accessor pattern as above; the signature "I" must match the Java field's int
		/// type for the lookup to succeed.
		/// </summary>
		[Register ("MONTH_LABEL_TEXT_SIZE")]
		protected static int MonthLabelTextSize {
			get {
				if (MONTH_LABEL_TEXT_SIZE_jfieldId == IntPtr.Zero)
					MONTH_LABEL_TEXT_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONTH_LABEL_TEXT_SIZE", "I");
				return JNIEnv.GetStaticIntField (class_ref, MONTH_LABEL_TEXT_SIZE_jfieldId);
			}
			set {
				if (MONTH_LABEL_TEXT_SIZE_jfieldId == IntPtr.Zero)
					MONTH_LABEL_TEXT_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MONTH_LABEL_TEXT_SIZE", "I");
				try {
					JNIEnv.SetStaticField (class_ref, MONTH_LABEL_TEXT_SIZE_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Instance-field ID. The ID belongs to the class and is looked up once, but each access
		/// applies it to the Handle of the view being used, so every instance has its own value.
		/// </summary>
		static IntPtr mController_jfieldId;

		/// <summary>
		/// Instance object field typed by the Java DatePickerController interface. The getter
		/// returns a managed wrapper for whatever object the Java field holds at the moment of the
		/// call.
		/// </summary>
		[Register ("mController")]
		protected IDatePickerController MController {
			get {
				if (mController_jfieldId == IntPtr.Zero)
					mController_jfieldId = JNIEnv.GetFieldID (class_ref, "mController", "Lcom/calrario/materialdatetimepicker/date/DatePickerController;");
				// GetObjectField returns a JNI local reference. TransferLocalRef hands ownership
				// of it to GetObject, which releases it once the wrapper is resolved, so repeated
				// reads do not pile up local references.
				return Java.Lang.Object.GetObject<IDatePickerController> (JNIEnv.GetObjectField (Handle, mController_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mController_jfieldId == IntPtr.Zero)
					mController_jfieldId = JNIEnv.GetFieldID (class_ref, "mController", "Lcom/calrario/materialdatetimepicker/date/DatePickerController;");
				// ToLocalJniHandle produces a local reference to the value's Java object so it can
				// be passed to SetField.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mController_jfieldId, local_value);
				} finally {
					// The local reference is deleted in finally, so it is released even if
					// SetField throws. Once stored, the Java field holds its own reference to the
					// object, so deleting the local one does not clear the field.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the Calendar-typed instance field, with signature Ljava/util/Calendar;.
		/// </summary>
		static IntPtr mDayLabelCalendar_jfieldId;

		/// <summary>
		/// Object field read and written with the same local-reference handling as MController. The
		/// wrapper returned by the getter refers to the Java Calendar object that the field points
		/// to.
		/// </summary>
		[Register ("mDayLabelCalendar")]
		protected global::Java.Util.Calendar MDayLabelCalendar {
			get {
				if (mDayLabelCalendar_jfieldId == IntPtr.Zero)
					mDayLabelCalendar_jfieldId = JNIEnv.GetFieldID (class_ref, "mDayLabelCalendar", "Ljava/util/Calendar;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (JNIEnv.GetObjectField (Handle, mDayLabelCalendar_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mDayLabelCalendar_jfieldId == IntPtr.Zero)
					mDayLabelCalendar_jfieldId = JNIEnv.GetFieldID (class_ref, "mDayLabelCalendar", "Ljava/util/Calendar;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mDayLabelCalendar_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for an int instance field. Int fields need no reference cleanup, which is why
		/// the setter's finally block has nothing to release.
		/// </summary>
		static IntPtr mDayTextColor_jfieldId;

		/// <summary>
		/// Read and written per view through this object's Handle, using GetIntField and SetField
		/// with the "I" signature.
		/// </summary>
		[Register ("mDayTextColor")]
		protected int MDayTextColor {
			get {
				if (mDayTextColor_jfieldId == IntPtr.Zero)
					mDayTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mDayTextColor", "I");
				return JNIEnv.GetIntField (Handle, mDayTextColor_jfieldId);
			}
			set {
				if (mDayTextColor_jfieldId == IntPtr.Zero)
					mDayTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mDayTextColor", "I");
				try {
					JNIEnv.SetField (Handle, mDayTextColor_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mDisabledDayTextColor int field.
		/// </summary>
		static IntPtr mDisabledDayTextColor_jfieldId;

		/// <summary>
		/// Per-view int field. Each access is a separate JNI call, so there is no C# copy that
		/// could drift from the Java value.
		/// </summary>
		[Register ("mDisabledDayTextColor")]
		protected int MDisabledDayTextColor {
			get {
				if (mDisabledDayTextColor_jfieldId == IntPtr.Zero)
					mDisabledDayTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mDisabledDayTextColor", "I");
				return JNIEnv.GetIntField (Handle, mDisabledDayTextColor_jfieldId);
			}
			set {
				if (mDisabledDayTextColor_jfieldId == IntPtr.Zero)
					mDisabledDayTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mDisabledDayTextColor", "I");
				try {
					JNIEnv.SetField (Handle, mDisabledDayTextColor_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mEdgePadding int field.
		/// </summary>
		static IntPtr mEdgePadding_jfieldId;

		/// <summary>
		/// Per-view int stored only on the Java object. The setter writes straight through, so Java
		/// code that later reads mEdgePadding sees the new value.
		/// </summary>
		[Register ("mEdgePadding")]
		protected int MEdgePadding {
			get {
				if (mEdgePadding_jfieldId == IntPtr.Zero)
					mEdgePadding_jfieldId = JNIEnv.GetFieldID (class_ref, "mEdgePadding", "I");
				return JNIEnv.GetIntField (Handle, mEdgePadding_jfieldId);
			}
			set {
				if (mEdgePadding_jfieldId == IntPtr.Zero)
					mEdgePadding_jfieldId = JNIEnv.GetFieldID (class_ref, "mEdgePadding", "I");
				try {
					JNIEnv.SetField (Handle, mEdgePadding_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mFirstJulianDay int field.
		/// </summary>
		static IntPtr mFirstJulianDay_jfieldId;

		/// <summary>
		/// Reading several fields such as this, MMonth and MYear takes one JNI call each. They are
		/// not fetched as one consistent snapshot if Java changes them in between.
		/// </summary>
		[Register ("mFirstJulianDay")]
		protected int MFirstJulianDay {
			get {
				if (mFirstJulianDay_jfieldId == IntPtr.Zero)
					mFirstJulianDay_jfieldId = JNIEnv.GetFieldID (class_ref, "mFirstJulianDay", "I");
				return JNIEnv.GetIntField (Handle, mFirstJulianDay_jfieldId);
			}
			set {
				if (mFirstJulianDay_jfieldId == IntPtr.Zero)
					mFirstJulianDay_jfieldId = JNIEnv.GetFieldID (class_ref, "mFirstJulianDay", "I");
				try {
					JNIEnv.SetField (Handle, mFirstJulianDay_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mFirstMonth int field.
		/// </summary>
		static IntPtr mFirstMonth_jfieldId;

		/// <summary>
		/// Per-view int accessed through Handle. Assigning here does not call any Java method; it
		/// only changes the stored value.
		/// </summary>
		[Register ("mFirstMonth")]
		protected int MFirstMonth {
			get {
				if (mFirstMonth_jfieldId == IntPtr.Zero)
					mFirstMonth_jfieldId = JNIEnv.GetFieldID (class_ref, "mFirstMonth", "I");
				return JNIEnv.GetIntField (Handle, mFirstMonth_jfieldId);
			}
			set {
				if (mFirstMonth_jfieldId == IntPtr.Zero)
					mFirstMonth_jfieldId = JNIEnv.GetFieldID (class_ref, "mFirstMonth", "I");
				try {
					JNIEnv.SetField (Handle, mFirstMonth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mHasToday field, looked up with the JNI boolean signature "Z".
		/// </summary>
		static IntPtr mHasToday_jfieldId;

		/// <summary>
		/// Boolean instance field. GetBooleanField returns a C# bool, and the setter picks the bool
		/// overload of SetField, matching "Z".
		/// </summary>
		[Register ("mHasToday")]
		protected bool MHasToday {
			get {
				if (mHasToday_jfieldId == IntPtr.Zero)
					mHasToday_jfieldId = JNIEnv.GetFieldID (class_ref, "mHasToday", "Z");
				return JNIEnv.GetBooleanField (Handle, mHasToday_jfieldId);
			}
			set {
				if (mHasToday_jfieldId == IntPtr.Zero)
					mHasToday_jfieldId = JNIEnv.GetFieldID (class_ref, "mHasToday", "Z");
				try {
					JNIEnv.SetField (Handle, mHasToday_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mLastMonth int field.
		/// </summary>
		static IntPtr mLastMonth_jfieldId;

		/// <summary>
		/// Per-view int. Like the other fields, it has no validation on this side; any int is
		/// passed to Java as-is.
		/// </summary>
		[Register ("mLastMonth")]
		protected int MLastMonth {
			get {
				if (mLastMonth_jfieldId == IntPtr.Zero)
					mLastMonth_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastMonth", "I");
				return JNIEnv.GetIntField (Handle, mLastMonth_jfieldId);
			}
			set {
				if (mLastMonth_jfieldId == IntPtr.Zero)
					mLastMonth_jfieldId = JNIEnv.GetFieldID (class_ref, "mLastMonth", "I");
				try {
					JNIEnv.SetField (Handle, mLastMonth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mMonth int field.
		/// </summary>
		static IntPtr mMonth_jfieldId;

		/// <summary>
		/// Raw field access, distinct from the public Month property below, which calls the Java
		/// getMonth method instead of reading this field.
		/// </summary>
		[Register ("mMonth")]
		protected int MMonth {
			get {
				if (mMonth_jfieldId == IntPtr.Zero)
					mMonth_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonth", "I");
				return JNIEnv.GetIntField (Handle, mMonth_jfieldId);
			}
			set {
				if (mMonth_jfieldId == IntPtr.Zero)
					mMonth_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonth", "I");
				try {
					JNIEnv.SetField (Handle, mMonth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Paint-typed mMonthDayLabelPaint field.
		/// </summary>
		static IntPtr mMonthDayLabelPaint_jfieldId;

		/// <summary>
		/// Returns a wrapper around the Java Paint the field refers to. Calls on it, such as
		/// changing its color, act on that Java object itself.
		/// </summary>
		[Register ("mMonthDayLabelPaint")]
		protected global::Android.Graphics.Paint MMonthDayLabelPaint {
			get {
				if (mMonthDayLabelPaint_jfieldId == IntPtr.Zero)
					mMonthDayLabelPaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthDayLabelPaint", "Landroid/graphics/Paint;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (JNIEnv.GetObjectField (Handle, mMonthDayLabelPaint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMonthDayLabelPaint_jfieldId == IntPtr.Zero)
					mMonthDayLabelPaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthDayLabelPaint", "Landroid/graphics/Paint;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMonthDayLabelPaint_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the mMonthDayTextColor int field.
		/// </summary>
		static IntPtr mMonthDayTextColor_jfieldId;

		/// <summary>
		/// Per-view int read and written through this view's Handle.
		/// </summary>
		[Register ("mMonthDayTextColor")]
		protected int MMonthDayTextColor {
			get {
				if (mMonthDayTextColor_jfieldId == IntPtr.Zero)
					mMonthDayTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthDayTextColor", "I");
				return JNIEnv.GetIntField (Handle, mMonthDayTextColor_jfieldId);
			}
			set {
				if (mMonthDayTextColor_jfieldId == IntPtr.Zero)
					mMonthDayTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthDayTextColor", "I");
				try {
					JNIEnv.SetField (Handle, mMonthDayTextColor_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Paint-typed mMonthNumPaint field.
		/// </summary>
		static IntPtr mMonthNumPaint_jfieldId;

		/// <summary>
		/// Object field. The getter takes ownership of the returned local reference, and the setter
		/// deletes its temporary local reference in finally.
		/// </summary>
		[Register ("mMonthNumPaint")]
		protected global::Android.Graphics.Paint MMonthNumPaint {
			get {
				if (mMonthNumPaint_jfieldId == IntPtr.Zero)
					mMonthNumPaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthNumPaint", "Landroid/graphics/Paint;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (JNIEnv.GetObjectField (Handle, mMonthNumPaint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMonthNumPaint_jfieldId == IntPtr.Zero)
					mMonthNumPaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthNumPaint", "Landroid/graphics/Paint;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMonthNumPaint_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the mMonthTitleBGColor int field.
		/// </summary>
		static IntPtr mMonthTitleBGColor_jfieldId;

		/// <summary>
		/// Per-view int. Writing it does not redraw anything by itself; only the stored value
		/// changes.
		/// </summary>
		[Register ("mMonthTitleBGColor")]
		protected int MMonthTitleBGColor {
			get {
				if (mMonthTitleBGColor_jfieldId == IntPtr.Zero)
					mMonthTitleBGColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthTitleBGColor", "I");
				return JNIEnv.GetIntField (Handle, mMonthTitleBGColor_jfieldId);
			}
			set {
				if (mMonthTitleBGColor_jfieldId == IntPtr.Zero)
					mMonthTitleBGColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthTitleBGColor", "I");
				try {
					JNIEnv.SetField (Handle, mMonthTitleBGColor_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Paint-typed mMonthTitleBGPaint field.
		/// </summary>
		static IntPtr mMonthTitleBGPaint_jfieldId;

		/// <summary>
		/// Paint object field with the same ownership handling as the other Paint fields.
		/// </summary>
		[Register ("mMonthTitleBGPaint")]
		protected global::Android.Graphics.Paint MMonthTitleBGPaint {
			get {
				if (mMonthTitleBGPaint_jfieldId == IntPtr.Zero)
					mMonthTitleBGPaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthTitleBGPaint", "Landroid/graphics/Paint;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (JNIEnv.GetObjectField (Handle, mMonthTitleBGPaint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMonthTitleBGPaint_jfieldId == IntPtr.Zero)
					mMonthTitleBGPaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthTitleBGPaint", "Landroid/graphics/Paint;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMonthTitleBGPaint_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the mMonthTitleColor int field.
		/// </summary>
		static IntPtr mMonthTitleColor_jfieldId;

		/// <summary>
		/// Per-view int accessed through GetIntField and SetField.
		/// </summary>
		[Register ("mMonthTitleColor")]
		protected int MMonthTitleColor {
			get {
				if (mMonthTitleColor_jfieldId == IntPtr.Zero)
					mMonthTitleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthTitleColor", "I");
				return JNIEnv.GetIntField (Handle, mMonthTitleColor_jfieldId);
			}
			set {
				if (mMonthTitleColor_jfieldId == IntPtr.Zero)
					mMonthTitleColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthTitleColor", "I");
				try {
					JNIEnv.SetField (Handle, mMonthTitleColor_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Paint-typed mMonthTitlePaint field.
		/// </summary>
		static IntPtr mMonthTitlePaint_jfieldId;

		/// <summary>
		/// Assigning a Paint stores a reference to its Java object in the field. The temporary
		/// local reference made for the call is freed right after.
		/// </summary>
		[Register ("mMonthTitlePaint")]
		protected global::Android.Graphics.Paint MMonthTitlePaint {
			get {
				if (mMonthTitlePaint_jfieldId == IntPtr.Zero)
					mMonthTitlePaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthTitlePaint", "Landroid/graphics/Paint;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (JNIEnv.GetObjectField (Handle, mMonthTitlePaint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mMonthTitlePaint_jfieldId == IntPtr.Zero)
					mMonthTitlePaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mMonthTitlePaint", "Landroid/graphics/Paint;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mMonthTitlePaint_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the mNumCells int field.
		/// </summary>
		static IntPtr mNumCells_jfieldId;

		/// <summary>
		/// Per-view int with no C#-side range check; any value written reaches the Java field
		/// unchanged.
		/// </summary>
		[Register ("mNumCells")]
		protected int MNumCells {
			get {
				if (mNumCells_jfieldId == IntPtr.Zero)
					mNumCells_jfieldId = JNIEnv.GetFieldID (class_ref, "mNumCells", "I");
				return JNIEnv.GetIntField (Handle, mNumCells_jfieldId);
			}
			set {
				if (mNumCells_jfieldId == IntPtr.Zero)
					mNumCells_jfieldId = JNIEnv.GetFieldID (class_ref, "mNumCells", "I");
				try {
					JNIEnv.SetField (Handle, mNumCells_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mNumDays int field.
		/// </summary>
		static IntPtr mNumDays_jfieldId;

		/// <summary>
		/// Per-view int field, independent of the DefaultNumDays const above: changing one never
		/// changes the other.
		/// </summary>
		[Register ("mNumDays")]
		protected int MNumDays {
			get {
				if (mNumDays_jfieldId == IntPtr.Zero)
					mNumDays_jfieldId = JNIEnv.GetFieldID (class_ref, "mNumDays", "I");
				return JNIEnv.GetIntField (Handle, mNumDays_jfieldId);
			}
			set {
				if (mNumDays_jfieldId == IntPtr.Zero)
					mNumDays_jfieldId = JNIEnv.GetFieldID (class_ref, "mNumDays", "I");
				try {
					JNIEnv.SetField (Handle, mNumDays_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mNumRows int field.
		/// </summary>
		static IntPtr mNumRows_jfieldId;

		/// <summary>
		/// Per-view int field, separate from the DefaultNumRows and MaxNumRows constants.
		/// </summary>
		[Register ("mNumRows")]
		protected int MNumRows {
			get {
				if (mNumRows_jfieldId == IntPtr.Zero)
					mNumRows_jfieldId = JNIEnv.GetFieldID (class_ref, "mNumRows", "I");
				return JNIEnv.GetIntField (Handle, mNumRows_jfieldId);
			}
			set {
				if (mNumRows_jfieldId == IntPtr.Zero)
					mNumRows_jfieldId = JNIEnv.GetFieldID (class_ref, "mNumRows", "I");
				try {
					JNIEnv.SetField (Handle, mNumRows_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the listener field, looked up with the nested Java interface signature
		/// MonthView$OnDayClickListener.
		/// </summary>
		static IntPtr mOnDayClickListener_jfieldId;

		/// <summary>
		/// Raw access to the listener field. Assigning here sets the Java field directly, without
		/// SetOnDayClickListener and without the weak-reference bookkeeping that the DayClick event
		/// relies on.
		/// </summary>
		[Register ("mOnDayClickListener")]
		protected global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener MOnDayClickListener {
			get {
				if (mOnDayClickListener_jfieldId == IntPtr.Zero)
					mOnDayClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mOnDayClickListener", "Lcom/calrario/materialdatetimepicker/date/MonthView$OnDayClickListener;");
				return global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener> (JNIEnv.GetObjectField (Handle, mOnDayClickListener_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mOnDayClickListener_jfieldId == IntPtr.Zero)
					mOnDayClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "mOnDayClickListener", "Lcom/calrario/materialdatetimepicker/date/MonthView$OnDayClickListener;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mOnDayClickListener_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the mRowHeight int field.
		/// </summary>
		static IntPtr mRowHeight_jfieldId;

		/// <summary>
		/// Per-view int read and written through Handle.
		/// </summary>
		[Register ("mRowHeight")]
		protected int MRowHeight {
			get {
				if (mRowHeight_jfieldId == IntPtr.Zero)
					mRowHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "mRowHeight", "I");
				return JNIEnv.GetIntField (Handle, mRowHeight_jfieldId);
			}
			set {
				if (mRowHeight_jfieldId == IntPtr.Zero)
					mRowHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "mRowHeight", "I");
				try {
					JNIEnv.SetField (Handle, mRowHeight_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for mScale, looked up as a static field with the float signature "F".
		/// </summary>
		static IntPtr mScale_jfieldId;

		/// <summary>
		/// Despite the instance-style name, this maps to a Java static float. It is shared by every
		/// view and accessed with GetStaticFloatField and SetStaticField on class_ref.
		/// </summary>
		[Register ("mScale")]
		protected static float MScale {
			get {
				if (mScale_jfieldId == IntPtr.Zero)
					mScale_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mScale", "F");
				return JNIEnv.GetStaticFloatField (class_ref, mScale_jfieldId);
			}
			set {
				if (mScale_jfieldId == IntPtr.Zero)
					mScale_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mScale", "F");
				try {
					JNIEnv.SetStaticField (class_ref, mScale_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Paint-typed mSelectedCirclePaint field.
		/// </summary>
		static IntPtr mSelectedCirclePaint_jfieldId;

		/// <summary>
		/// Object field with the usual ownership handling: the getter takes over the local
		/// reference, and the setter frees its own in finally.
		/// </summary>
		[Register ("mSelectedCirclePaint")]
		protected global::Android.Graphics.Paint MSelectedCirclePaint {
			get {
				if (mSelectedCirclePaint_jfieldId == IntPtr.Zero)
					mSelectedCirclePaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedCirclePaint", "Landroid/graphics/Paint;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (JNIEnv.GetObjectField (Handle, mSelectedCirclePaint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mSelectedCirclePaint_jfieldId == IntPtr.Zero)
					mSelectedCirclePaint_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedCirclePaint", "Landroid/graphics/Paint;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mSelectedCirclePaint_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Cached ID for the mSelectedDay int field.
		/// </summary>
		static IntPtr mSelectedDay_jfieldId;

		/// <summary>
		/// Direct field write. Unlike SetSelectedDay below, it does not go through any Java method
		/// logic.
		/// </summary>
		[Register ("mSelectedDay")]
		protected int MSelectedDay {
			get {
				if (mSelectedDay_jfieldId == IntPtr.Zero)
					mSelectedDay_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedDay", "I");
				return JNIEnv.GetIntField (Handle, mSelectedDay_jfieldId);
			}
			set {
				if (mSelectedDay_jfieldId == IntPtr.Zero)
					mSelectedDay_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedDay", "I");
				try {
					JNIEnv.SetField (Handle, mSelectedDay_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mSelectedDayTextColor int field.
		/// </summary>
		static IntPtr mSelectedDayTextColor_jfieldId;

		/// <summary>
		/// Per-view int accessed through Handle.
		/// </summary>
		[Register ("mSelectedDayTextColor")]
		protected int MSelectedDayTextColor {
			get {
				if (mSelectedDayTextColor_jfieldId == IntPtr.Zero)
					mSelectedDayTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedDayTextColor", "I");
				return JNIEnv.GetIntField (Handle, mSelectedDayTextColor_jfieldId);
			}
			set {
				if (mSelectedDayTextColor_jfieldId == IntPtr.Zero)
					mSelectedDayTextColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedDayTextColor", "I");
				try {
					JNIEnv.SetField (Handle, mSelectedDayTextColor_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mSelectedLeft int field.
		/// </summary>
		static IntPtr mSelectedLeft_jfieldId;

		/// <summary>
		/// Per-view int. Reading it together with MSelectedRight takes two separate JNI calls.
		/// </summary>
		[Register ("mSelectedLeft")]
		protected int MSelectedLeft {
			get {
				if (mSelectedLeft_jfieldId == IntPtr.Zero)
					mSelectedLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedLeft", "I");
				return JNIEnv.GetIntField (Handle, mSelectedLeft_jfieldId);
			}
			set {
				if (mSelectedLeft_jfieldId == IntPtr.Zero)
					mSelectedLeft_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedLeft", "I");
				try {
					JNIEnv.SetField (Handle, mSelectedLeft_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mSelectedRight int field.
		/// </summary>
		static IntPtr mSelectedRight_jfieldId;

		/// <summary>
		/// Per-view int accessed through Handle.
		/// </summary>
		[Register ("mSelectedRight")]
		protected int MSelectedRight {
			get {
				if (mSelectedRight_jfieldId == IntPtr.Zero)
					mSelectedRight_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedRight", "I");
				return JNIEnv.GetIntField (Handle, mSelectedRight_jfieldId);
			}
			set {
				if (mSelectedRight_jfieldId == IntPtr.Zero)
					mSelectedRight_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelectedRight", "I");
				try {
					JNIEnv.SetField (Handle, mSelectedRight_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mToday int field.
		/// </summary>
		static IntPtr mToday_jfieldId;

		/// <summary>
		/// Per-view int, stored separately from the boolean MHasToday. Writing one does not update
		/// the other.
		/// </summary>
		[Register ("mToday")]
		protected int MToday {
			get {
				if (mToday_jfieldId == IntPtr.Zero)
					mToday_jfieldId = JNIEnv.GetFieldID (class_ref, "mToday", "I");
				return JNIEnv.GetIntField (Handle, mToday_jfieldId);
			}
			set {
				if (mToday_jfieldId == IntPtr.Zero)
					mToday_jfieldId = JNIEnv.GetFieldID (class_ref, "mToday", "I");
				try {
					JNIEnv.SetField (Handle, mToday_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mTodayNumberColor int field.
		/// </summary>
		static IntPtr mTodayNumberColor_jfieldId;

		/// <summary>
		/// Per-view int accessed through GetIntField and SetField.
		/// </summary>
		[Register ("mTodayNumberColor")]
		protected int MTodayNumberColor {
			get {
				if (mTodayNumberColor_jfieldId == IntPtr.Zero)
					mTodayNumberColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mTodayNumberColor", "I");
				return JNIEnv.GetIntField (Handle, mTodayNumberColor_jfieldId);
			}
			set {
				if (mTodayNumberColor_jfieldId == IntPtr.Zero)
					mTodayNumberColor_jfieldId = JNIEnv.GetFieldID (class_ref, "mTodayNumberColor", "I");
				try {
					JNIEnv.SetField (Handle, mTodayNumberColor_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mWeekStart int field.
		/// </summary>
		static IntPtr mWeekStart_jfieldId;

		/// <summary>
		/// Per-view int field, separate from the DefaultWeekStart const.
		/// </summary>
		[Register ("mWeekStart")]
		protected int MWeekStart {
			get {
				if (mWeekStart_jfieldId == IntPtr.Zero)
					mWeekStart_jfieldId = JNIEnv.GetFieldID (class_ref, "mWeekStart", "I");
				return JNIEnv.GetIntField (Handle, mWeekStart_jfieldId);
			}
			set {
				if (mWeekStart_jfieldId == IntPtr.Zero)
					mWeekStart_jfieldId = JNIEnv.GetFieldID (class_ref, "mWeekStart", "I");
				try {
					JNIEnv.SetField (Handle, mWeekStart_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mWidth int field.
		/// </summary>
		static IntPtr mWidth_jfieldId;

		/// <summary>
		/// Per-view int stored in Java. It is distinct from the View's own measured width, which
		/// this property neither reads nor changes.
		/// </summary>
		[Register ("mWidth")]
		protected int MWidth {
			get {
				if (mWidth_jfieldId == IntPtr.Zero)
					mWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "mWidth", "I");
				return JNIEnv.GetIntField (Handle, mWidth_jfieldId);
			}
			set {
				if (mWidth_jfieldId == IntPtr.Zero)
					mWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "mWidth", "I");
				try {
					JNIEnv.SetField (Handle, mWidth_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the mYear int field.
		/// </summary>
		static IntPtr mYear_jfieldId;

		/// <summary>
		/// Raw field access, separate from the public Year property, which calls the Java getYear
		/// method.
		/// </summary>
		[Register ("mYear")]
		protected int MYear {
			get {
				if (mYear_jfieldId == IntPtr.Zero)
					mYear_jfieldId = JNIEnv.GetFieldID (class_ref, "mYear", "I");
				return JNIEnv.GetIntField (Handle, mYear_jfieldId);
			}
			set {
				if (mYear_jfieldId == IntPtr.Zero)
					mYear_jfieldId = JNIEnv.GetFieldID (class_ref, "mYear", "I");
				try {
					JNIEnv.SetField (Handle, mYear_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Public string constants registered under the Java VIEW_PARAMS_ names. As C# const they
		/// are fixed text in this assembly, and reading them involves no JNI lookup.
		/// </summary>
		[Register ("VIEW_PARAMS_FOCUS_MONTH")]
		public const string ViewParamsFocusMonth = "focus_month";

		[Register ("VIEW_PARAMS_HEIGHT")]
		public const string ViewParamsHeight = "height";

		[Register ("VIEW_PARAMS_MONTH")]
		public const string ViewParamsMonth = "month";

		[Register ("VIEW_PARAMS_NUM_DAYS")]
		public const string ViewParamsNumDays = "num_days";

		/// <summary>
		/// Same const form. The strings are exposed for callers; no code shown in this class reads
		/// them.
		/// </summary>
		[Register ("VIEW_PARAMS_SELECTED_DAY")]
		public const string ViewParamsSelectedDay = "selected_day";

		[Register ("VIEW_PARAMS_SHOW_WK_NUM")]
		public const string ViewParamsShowWkNum = "show_wk_num";

		[Register ("VIEW_PARAMS_WEEK_START")]
		public const string ViewParamsWeekStart = "week_start";

		/// <summary>
		/// Last of the string constants; like the others, it is inlined into any code that uses it.
		/// </summary>
		[Register ("VIEW_PARAMS_YEAR")]
		public const string ViewParamsYear = "year";

		/// <summary>
		/// Cache slot for the Java class reference. new hides the slot inherited from View, so
		/// MonthView resolves and keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass with ref looks up the class once, stores it in java_class_handle, and returns
		/// the cached handle on later calls. Every field and method ID lookup in this class goes
		/// through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/calrario/materialdatetimepicker/date/MonthView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, marks where the Java implementations live. Wrappers compare
		/// GetType() with ThresholdType, and in the nonvirtual case they call the method on this
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Wrappers call Java virtually only when the runtime type equals this type. For any
		/// managed subclass they bypass Java dispatch and invoke MonthView's implementation
		/// directly.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MonthView); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java MonthView handle; transfer says whether
		/// this wrapper takes ownership of the passed reference. No new Java object is created on
		/// this path.
		/// </summary>
		protected MonthView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java (Context, AttributeSet) constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		/// <summary>
		/// Creates the Java object after the managed object exists. base is called with a zero
		/// handle, then a Java instance is made and bound with SetHandle.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MonthView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means this managed object is being built as the peer of a Java
			// instance that already exists. Creating a second Java object would be wrong, so the
			// constructor returns and keeps the existing binding.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed into a stack-allocated JValue array in Java parameter
				// order: Context first, then AttributeSet.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, say MyMonthView : MonthView, GetType() is MyMonthView.
				// The Java class to instantiate is then that subclass's Java peer, found from the
				// type rather than from class_ref, and the constructor is named by its signature
				// string.
				if (GetType () != typeof (MonthView)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it before
					// FinishCreateInstance runs the Java constructor. That way, any callbacks the
					// constructor makes into overridden methods already find this managed
					// instance.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID of the Java (Context) constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		/// <summary>
		/// Context-only counterpart of the constructor above. It has the same two creation paths
		/// and a one-element argument array.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MonthView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the two-argument constructor when a Java peer already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (MonthView)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the subclass peer's Java (Context) constructor on the object that was
					// just allocated and bound.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the JNI callback. It is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getAccessibilityFocus;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Register on AccessibilityFocus. The runtime asks it for a
		/// native entry point when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetAccessibilityFocusHandler ()
		{
			if (cb_getAccessibilityFocus == null)
				cb_getAccessibilityFocus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccessibilityFocus);
			return cb_getAccessibilityFocus;
		}

		/// <summary>
		/// Entry point when Java calls getAccessibilityFocus on an object whose managed type
		/// overrides the property. It looks up the managed peer without taking ownership of
		/// native__this and calls the property.
		/// </summary>
		static IntPtr n_GetAccessibilityFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference, which JNI frees when this
			// native call returns.
			return JNIEnv.ToLocalJniHandle (__this.AccessibilityFocus);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getAccessibilityFocus, used only on the virtual-call path.
		/// </summary>
		static IntPtr id_getAccessibilityFocus;
		/// <summary>
		/// Returns the Java CalendarDay wrapper, a type nested in MonthAdapter.
		/// </summary>
		public virtual global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay AccessibilityFocus {
			[Register ("getAccessibilityFocus", "()Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;", "GetGetAccessibilityFocusHandler")]
			get {
				if (id_getAccessibilityFocus == IntPtr.Zero)
					id_getAccessibilityFocus = JNIEnv.GetMethodID (class_ref, "getAccessibilityFocus", "()Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;");
				try {

					// Example: a subclass that overrides this property and calls
					// base.AccessibilityFocus arrives here with GetType() != ThresholdType. A
					// virtual JNI call would dispatch back into the managed override through the
					// registered callback and recurse forever, so the nonvirtual call pins the
					// Java MonthView implementation.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay> (JNIEnv.CallObjectMethod (Handle, id_getAccessibilityFocus), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAccessibilityFocus", "()Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMonth callback.
		/// </summary>
		static Delegate cb_getMonth;
#pragma warning disable 0169
		/// <summary>
		/// Returned to the runtime when it binds a managed override of Month to the Java method.
		/// </summary>
		static Delegate GetGetMonthHandler ()
		{
			if (cb_getMonth == null)
				cb_getMonth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMonth);
			return cb_getMonth;
		}

		/// <summary>
		/// Callback for getMonth. The int result passes back to Java directly and needs no
		/// reference conversion, unlike object-returning callbacks.
		/// </summary>
		static int n_GetMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Month;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getMonth.
		/// </summary>
		static IntPtr id_getMonth;
		/// <summary>
		/// Calls the Java getMonth method on each read; it does not read the mMonth field directly.
		/// </summary>
		public virtual int Month {
			[Register ("getMonth", "()I", "GetGetMonthHandler")]
			get {
				if (id_getMonth == IntPtr.Zero)
					id_getMonth = JNIEnv.GetMethodID (class_ref, "getMonth", "()I");
				try {

					// Virtual call when this is a plain MonthView peer; otherwise the nonvirtual
					// branch runs. That branch looks up the method ID on every call rather than
					// caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMonth);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonth", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMonthHeaderSize callback.
		/// </summary>
		static Delegate cb_getMonthHeaderSize;
#pragma warning disable 0169
		static Delegate GetGetMonthHeaderSizeHandler ()
		{
			if (cb_getMonthHeaderSize == null)
				cb_getMonthHeaderSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMonthHeaderSize);
			return cb_getMonthHeaderSize;
		}

		/// <summary>
		/// Routes a Java call of getMonthHeaderSize to the managed override of MonthHeaderSize.
		/// </summary>
		static int n_GetMonthHeaderSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MonthHeaderSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getMonthHeaderSize.
		/// </summary>
		static IntPtr id_getMonthHeaderSize;
		/// <summary>
		/// Protected, so only subclasses read or override it. A subclass's base call reaches the
		/// Java implementation through the nonvirtual branch.
		/// </summary>
		protected virtual int MonthHeaderSize {
			[Register ("getMonthHeaderSize", "()I", "GetGetMonthHeaderSizeHandler")]
			get {
				if (id_getMonthHeaderSize == IntPtr.Zero)
					id_getMonthHeaderSize = JNIEnv.GetMethodID (class_ref, "getMonthHeaderSize", "()I");
				try {

					// Same dispatch rule as the other wrappers: virtual for this exact type,
					// nonvirtual on ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getMonthHeaderSize);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonthHeaderSize", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getYear callback.
		/// </summary>
		static Delegate cb_getYear;
#pragma warning disable 0169
		static Delegate GetGetYearHandler ()
		{
			if (cb_getYear == null)
				cb_getYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetYear);
			return cb_getYear;
		}

		/// <summary>
		/// Routes a Java call of getYear to the managed Year override and returns the int to Java.
		/// </summary>
		static int n_GetYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Year;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getYear.
		/// </summary>
		static IntPtr id_getYear;
		/// <summary>
		/// Calls Java getYear on each read, rather than reading the mYear field.
		/// </summary>
		public virtual int Year {
			[Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				if (id_getYear == IntPtr.Zero)
					id_getYear = JNIEnv.GetMethodID (class_ref, "getYear", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getYear);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYear", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the clearAccessibilityFocus callback.
		/// </summary>
		static Delegate cb_clearAccessibilityFocus;
#pragma warning disable 0169
		static Delegate GetClearAccessibilityFocusHandler ()
		{
			if (cb_clearAccessibilityFocus == null)
				cb_clearAccessibilityFocus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAccessibilityFocus);
			return cb_clearAccessibilityFocus;
		}

		/// <summary>
		/// Callback for the void clearAccessibilityFocus method. It has no arguments to convert,
		/// only the managed peer to look up.
		/// </summary>
		static void n_ClearAccessibilityFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAccessibilityFocus ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of clearAccessibilityFocus.
		/// </summary>
		static IntPtr id_clearAccessibilityFocus;
		/// <summary>
		/// Forwards to Java with no arguments. A managed override that calls base reaches the Java
		/// implementation through the nonvirtual branch.
		/// </summary>
		[Register ("clearAccessibilityFocus", "()V", "GetClearAccessibilityFocusHandler")]
		public virtual unsafe void ClearAccessibilityFocus ()
		{
			if (id_clearAccessibilityFocus == IntPtr.Zero)
				id_clearAccessibilityFocus = JNIEnv.GetMethodID (class_ref, "clearAccessibilityFocus", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearAccessibilityFocus);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearAccessibilityFocus", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the dispatchHoverEvent callback.
		/// </summary>
		static Delegate cb_dispatchHoverEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetDispatchHoverEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_dispatchHoverEvent_Landroid_view_MotionEvent_ == null)
				cb_dispatchHoverEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DispatchHoverEvent_Landroid_view_MotionEvent_);
			return cb_dispatchHoverEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Callback for Java calls of dispatchHoverEvent on a managed override. It returns the
		/// override's bool to Java.
		/// </summary>
		static bool n_DispatchHoverEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MotionEvent arrives as a borrowed JNI argument, so DoNotTransfer wraps it
			// without taking ownership of the caller's reference.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DispatchHoverEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of dispatchHoverEvent.
		/// </summary>
		static IntPtr id_dispatchHoverEvent_Landroid_view_MotionEvent_;
		/// <summary>
		/// Passes the MotionEvent to Java as one JValue and returns Java's boolean result.
		/// </summary>
		[Register ("dispatchHoverEvent", "(Landroid/view/MotionEvent;)Z", "GetDispatchHoverEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool DispatchHoverEvent (global::Android.Views.MotionEvent p0)
		{
			if (id_dispatchHoverEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_dispatchHoverEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchHoverEvent", "(Landroid/view/MotionEvent;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_dispatchHoverEvent_Landroid_view_MotionEvent_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchHoverEvent", "(Landroid/view/MotionEvent;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the abstract drawMonthDay callback.
		/// </summary>
		static Delegate cb_drawMonthDay_Landroid_graphics_Canvas_IIIIIIIII;
#pragma warning disable 0169
		static Delegate GetDrawMonthDay_Landroid_graphics_Canvas_IIIIIIIIIHandler ()
		{
			if (cb_drawMonthDay_Landroid_graphics_Canvas_IIIIIIIII == null)
				cb_drawMonthDay_Landroid_graphics_Canvas_IIIIIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int, int, int, int>) n_DrawMonthDay_Landroid_graphics_Canvas_IIIIIIIII);
			return cb_drawMonthDay_Landroid_graphics_Canvas_IIIIIIIII;
		}

		/// <summary>
		/// Only path by which DrawMonthDay runs when Java draws. It wraps the Canvas and passes it
		/// along with the nine ints, unchanged, to the subclass implementation.
		/// </summary>
		static void n_DrawMonthDay_Landroid_graphics_Canvas_IIIIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Canvas is borrowed from the Java caller, so it is wrapped with DoNotTransfer.
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawMonthDay (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, with no Java call to forward to: every concrete subclass must supply the body,
		/// and Java reaches it through n_DrawMonthDay_Landroid_graphics_Canvas_IIIIIIIII.
		/// </summary>
		[Register ("drawMonthDay", "(Landroid/graphics/Canvas;IIIIIIIII)V", "GetDrawMonthDay_Landroid_graphics_Canvas_IIIIIIIIIHandler")]
		public abstract void DrawMonthDay (global::Android.Graphics.Canvas p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

		/// <summary>
		/// Cached delegate for the drawMonthDayLabels callback.
		/// </summary>
		static Delegate cb_drawMonthDayLabels_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDrawMonthDayLabels_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_drawMonthDayLabels_Landroid_graphics_Canvas_ == null)
				cb_drawMonthDayLabels_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawMonthDayLabels_Landroid_graphics_Canvas_);
			return cb_drawMonthDayLabels_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Routes a Java drawMonthDayLabels call to the managed override with a borrowed Canvas
		/// wrapper.
		/// </summary>
		static void n_DrawMonthDayLabels_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawMonthDayLabels (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of drawMonthDayLabels.
		/// </summary>
		static IntPtr id_drawMonthDayLabels_Landroid_graphics_Canvas_;
		/// <summary>
		/// Protected hook that subclasses may override. Calling base runs the Java implementation
		/// through the nonvirtual branch.
		/// </summary>
		[Register ("drawMonthDayLabels", "(Landroid/graphics/Canvas;)V", "GetDrawMonthDayLabels_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawMonthDayLabels (global::Android.Graphics.Canvas p0)
		{
			if (id_drawMonthDayLabels_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_drawMonthDayLabels_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "drawMonthDayLabels", "(Landroid/graphics/Canvas;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawMonthDayLabels_Landroid_graphics_Canvas_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawMonthDayLabels", "(Landroid/graphics/Canvas;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the drawMonthNums callback.
		/// </summary>
		static Delegate cb_drawMonthNums_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDrawMonthNums_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_drawMonthNums_Landroid_graphics_Canvas_ == null)
				cb_drawMonthNums_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawMonthNums_Landroid_graphics_Canvas_);
			return cb_drawMonthNums_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Routes a Java drawMonthNums call to the managed override with a borrowed Canvas wrapper.
		/// </summary>
		static void n_DrawMonthNums_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawMonthNums (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of drawMonthNums.
		/// </summary>
		static IntPtr id_drawMonthNums_Landroid_graphics_Canvas_;
		/// <summary>
		/// Protected override point. The Canvas is passed as a single JValue to the Java method.
		/// </summary>
		[Register ("drawMonthNums", "(Landroid/graphics/Canvas;)V", "GetDrawMonthNums_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawMonthNums (global::Android.Graphics.Canvas p0)
		{
			if (id_drawMonthNums_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_drawMonthNums_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "drawMonthNums", "(Landroid/graphics/Canvas;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawMonthNums_Landroid_graphics_Canvas_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawMonthNums", "(Landroid/graphics/Canvas;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the drawMonthTitle callback.
		/// </summary>
		static Delegate cb_drawMonthTitle_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDrawMonthTitle_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_drawMonthTitle_Landroid_graphics_Canvas_ == null)
				cb_drawMonthTitle_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DrawMonthTitle_Landroid_graphics_Canvas_);
			return cb_drawMonthTitle_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Routes a Java drawMonthTitle call to the managed override with a borrowed Canvas
		/// wrapper.
		/// </summary>
		static void n_DrawMonthTitle_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DrawMonthTitle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of drawMonthTitle.
		/// </summary>
		static IntPtr id_drawMonthTitle_Landroid_graphics_Canvas_;
		/// <summary>
		/// Protected override point with the same dispatch rule as the other draw wrappers.
		/// </summary>
		[Register ("drawMonthTitle", "(Landroid/graphics/Canvas;)V", "GetDrawMonthTitle_Landroid_graphics_Canvas_Handler")]
		protected virtual unsafe void DrawMonthTitle (global::Android.Graphics.Canvas p0)
		{
			if (id_drawMonthTitle_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_drawMonthTitle_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "drawMonthTitle", "(Landroid/graphics/Canvas;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_drawMonthTitle_Landroid_graphics_Canvas_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "drawMonthTitle", "(Landroid/graphics/Canvas;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the findDayOffset callback.
		/// </summary>
		static Delegate cb_findDayOffset;
#pragma warning disable 0169
		static Delegate GetFindDayOffsetHandler ()
		{
			if (cb_findDayOffset == null)
				cb_findDayOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_FindDayOffset);
			return cb_findDayOffset;
		}

		/// <summary>
		/// Returns the managed override's int to Java unchanged.
		/// </summary>
		static int n_FindDayOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FindDayOffset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of findDayOffset.
		/// </summary>
		static IntPtr id_findDayOffset;
		/// <summary>
		/// No-argument int method. A subclass's base call runs the Java version through the
		/// nonvirtual branch.
		/// </summary>
		[Register ("findDayOffset", "()I", "GetFindDayOffsetHandler")]
		protected virtual int FindDayOffset ()
		{
			if (id_findDayOffset == IntPtr.Zero)
				id_findDayOffset = JNIEnv.GetMethodID (class_ref, "findDayOffset", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_findDayOffset);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findDayOffset", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getDayFromLocation callback.
		/// </summary>
		static Delegate cb_getDayFromLocation_FF;
#pragma warning disable 0169
		static Delegate GetGetDayFromLocation_FFHandler ()
		{
			if (cb_getDayFromLocation_FF == null)
				cb_getDayFromLocation_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, int>) n_GetDayFromLocation_FF);
			return cb_getDayFromLocation_FF;
		}

		/// <summary>
		/// Receives the two floats as plain JNI values; they need no wrapping, only the managed
		/// peer lookup.
		/// </summary>
		static int n_GetDayFromLocation_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDayFromLocation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDayFromLocation, signature (FF)I.
		/// </summary>
		static IntPtr id_getDayFromLocation_FF;
		/// <summary>
		/// Public wrapper that sends both floats as JValues in parameter order and returns Java's
		/// int.
		/// </summary>
		[Register ("getDayFromLocation", "(FF)I", "GetGetDayFromLocation_FFHandler")]
		public virtual unsafe int GetDayFromLocation (float p0, float p1)
		{
			if (id_getDayFromLocation_FF == IntPtr.Zero)
				id_getDayFromLocation_FF = JNIEnv.GetMethodID (class_ref, "getDayFromLocation", "(FF)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDayFromLocation_FF, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDayFromLocation", "(FF)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getInternalDayFromLocation callback.
		/// </summary>
		static Delegate cb_getInternalDayFromLocation_FF;
#pragma warning disable 0169
		static Delegate GetGetInternalDayFromLocation_FFHandler ()
		{
			if (cb_getInternalDayFromLocation_FF == null)
				cb_getInternalDayFromLocation_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, int>) n_GetInternalDayFromLocation_FF);
			return cb_getInternalDayFromLocation_FF;
		}

		/// <summary>
		/// Routes a Java call of getInternalDayFromLocation to the managed override with the two
		/// float arguments.
		/// </summary>
		static int n_GetInternalDayFromLocation_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetInternalDayFromLocation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getInternalDayFromLocation.
		/// </summary>
		static IntPtr id_getInternalDayFromLocation_FF;
		[Register ("getInternalDayFromLocation", "(FF)I", "GetGetInternalDayFromLocation_FFHandler")]
		protected virtual unsafe int GetInternalDayFromLocation (float p0, float p1)
		{
			if (id_getInternalDayFromLocation_FF == IntPtr.Zero)
				id_getInternalDayFromLocation_FF = JNIEnv.GetMethodID (class_ref, "getInternalDayFromLocation", "(FF)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getInternalDayFromLocation_FF, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternalDayFromLocation", "(FF)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getMonthViewTouchHelper callback.
		/// </summary>
		static Delegate cb_getMonthViewTouchHelper;
#pragma warning disable 0169
		static Delegate GetGetMonthViewTouchHelperHandler ()
		{
			if (cb_getMonthViewTouchHelper == null)
				cb_getMonthViewTouchHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMonthViewTouchHelper);
			return cb_getMonthViewTouchHelper;
		}

		/// <summary>
		/// Returns the override's touch helper to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMonthViewTouchHelper (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMonthViewTouchHelper ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getMonthViewTouchHelper.
		/// </summary>
		static IntPtr id_getMonthViewTouchHelper;
		/// <summary>
		/// Returns the nested MonthViewTouchHelper wrapper. The returned local reference is taken
		/// over by GetObject through TransferLocalRef.
		/// </summary>
		[Register ("getMonthViewTouchHelper", "()Lcom/calrario/materialdatetimepicker/date/MonthView$MonthViewTouchHelper;", "GetGetMonthViewTouchHelperHandler")]
		protected virtual global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper GetMonthViewTouchHelper ()
		{
			if (id_getMonthViewTouchHelper == IntPtr.Zero)
				id_getMonthViewTouchHelper = JNIEnv.GetMethodID (class_ref, "getMonthViewTouchHelper", "()Lcom/calrario/materialdatetimepicker/date/MonthView$MonthViewTouchHelper;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (JNIEnv.CallObjectMethod (Handle, id_getMonthViewTouchHelper), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonthViewTouchHelper", "()Lcom/calrario/materialdatetimepicker/date/MonthView$MonthViewTouchHelper;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the initView callback.
		/// </summary>
		static Delegate cb_initView;
#pragma warning disable 0169
		static Delegate GetInitViewHandler ()
		{
			if (cb_initView == null)
				cb_initView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitView);
			return cb_initView;
		}

		/// <summary>
		/// Routes a Java initView call to the managed override.
		/// </summary>
		static void n_InitView (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of initView.
		/// </summary>
		static IntPtr id_initView;
		/// <summary>
		/// No-argument void hook. A managed override that calls base reaches the Java
		/// implementation rather than re-entering itself.
		/// </summary>
		[Register ("initView", "()V", "GetInitViewHandler")]
		protected virtual unsafe void InitView ()
		{
			if (id_initView == IntPtr.Zero)
				id_initView = JNIEnv.GetMethodID (class_ref, "initView", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_initView);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initView", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the isOutOfRange callback.
		/// </summary>
		static Delegate cb_isOutOfRange_III;
#pragma warning disable 0169
		static Delegate GetIsOutOfRange_IIIHandler ()
		{
			if (cb_isOutOfRange_III == null)
				cb_isOutOfRange_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, bool>) n_IsOutOfRange_III);
			return cb_isOutOfRange_III;
		}

		/// <summary>
		/// Receives the three ints directly and returns the override's bool to Java.
		/// </summary>
		static bool n_IsOutOfRange_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOutOfRange (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of isOutOfRange, signature (III)Z.
		/// </summary>
		static IntPtr id_isOutOfRange_III;
		/// <summary>
		/// Packs the three ints into JValues in parameter order and returns Java's boolean.
		/// </summary>
		[Register ("isOutOfRange", "(III)Z", "GetIsOutOfRange_IIIHandler")]
		protected virtual unsafe bool IsOutOfRange (int p0, int p1, int p2)
		{
			if (id_isOutOfRange_III == IntPtr.Zero)
				id_isOutOfRange_III = JNIEnv.GetMethodID (class_ref, "isOutOfRange", "(III)Z");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOutOfRange_III, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOutOfRange", "(III)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the restoreAccessibilityFocus callback.
		/// </summary>
		static Delegate cb_restoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
#pragma warning disable 0169
		static Delegate GetRestoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler ()
		{
			if (cb_restoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == null)
				cb_restoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RestoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_);
			return cb_restoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		}

		/// <summary>
		/// Wraps the borrowed CalendarDay argument without taking ownership and returns the
		/// override's bool.
		/// </summary>
		static bool n_RestoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay p0 = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RestoreAccessibilityFocus (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of restoreAccessibilityFocus.
		/// </summary>
		static IntPtr id_restoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
		/// <summary>
		/// Public wrapper passing a CalendarDay to Java and returning its boolean result.
		/// </summary>
		[Register ("restoreAccessibilityFocus", "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)Z", "GetRestoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler")]
		public virtual unsafe bool RestoreAccessibilityFocus (global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay p0)
		{
			if (id_restoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == IntPtr.Zero)
				id_restoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "restoreAccessibilityFocus", "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_restoreAccessibilityFocus_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restoreAccessibilityFocus", "(Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the reuse callback.
		/// </summary>
		static Delegate cb_reuse;
#pragma warning disable 0169
		static Delegate GetReuseHandler ()
		{
			if (cb_reuse == null)
				cb_reuse = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reuse);
			return cb_reuse;
		}

		/// <summary>
		/// Routes a Java reuse call to the managed override.
		/// </summary>
		static void n_Reuse (IntPtr jnienv, IntPtr native__this)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reuse ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of reuse.
		/// </summary>
		static IntPtr id_reuse;
		/// <summary>
		/// No-argument void wrapper with the usual virtual or nonvirtual choice.
		/// </summary>
		[Register ("reuse", "()V", "GetReuseHandler")]
		public virtual unsafe void Reuse ()
		{
			if (id_reuse == IntPtr.Zero)
				id_reuse = JNIEnv.GetMethodID (class_ref, "reuse", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reuse);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reuse", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setDatePickerController callback.
		/// </summary>
		static Delegate cb_setDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_;
#pragma warning disable 0169
		static Delegate GetSetDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_Handler ()
		{
			if (cb_setDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ == null)
				cb_setDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_);
			return cb_setDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_;
		}

		/// <summary>
		/// Wraps the borrowed controller as IDatePickerController before calling the managed
		/// override.
		/// </summary>
		static void n_SetDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Calrario.Materialdatetimepicker.Date.IDatePickerController p0 = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.IDatePickerController> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDatePickerController (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setDatePickerController.
		/// </summary>
		static IntPtr id_setDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_;
		/// <summary>
		/// Calls the Java setter, unlike assigning MController, which writes the field directly.
		/// </summary>
		[Register ("setDatePickerController", "(Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V", "GetSetDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_Handler")]
		public virtual unsafe void SetDatePickerController (global::Calrario.Materialdatetimepicker.Date.IDatePickerController p0)
		{
			if (id_setDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ == IntPtr.Zero)
				id_setDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_ = JNIEnv.GetMethodID (class_ref, "setDatePickerController", "(Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDatePickerController", "(Lcom/calrario/materialdatetimepicker/date/DatePickerController;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setMonthParams callback.
		/// </summary>
		static Delegate cb_setMonthParams_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetSetMonthParams_Ljava_util_HashMap_Handler ()
		{
			if (cb_setMonthParams_Ljava_util_HashMap_ == null)
				cb_setMonthParams_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMonthParams_Ljava_util_HashMap_);
			return cb_setMonthParams_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Callback for Java calls of setMonthParams on a managed override.
		/// </summary>
		static void n_SetMonthParams_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Java HashMap as an IDictionary<string, Integer> without copying
			// ownership, so the override reads the Java map itself.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMonthParams (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setMonthParams, signature (Ljava/util/HashMap;)V.
		/// </summary>
		static IntPtr id_setMonthParams_Ljava_util_HashMap_;
		/// <summary>
		/// Takes a managed dictionary of string keys to Java Integer values, which the Java side
		/// receives as a HashMap.
		/// </summary>
		[Register ("setMonthParams", "(Ljava/util/HashMap;)V", "GetSetMonthParams_Ljava_util_HashMap_Handler")]
		public virtual unsafe void SetMonthParams (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> p0)
		{
			if (id_setMonthParams_Ljava_util_HashMap_ == IntPtr.Zero)
				id_setMonthParams_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "setMonthParams", "(Ljava/util/HashMap;)V");
			// Converts the dictionary to a Java map handle before the try, so the finally below
			// always has a handle to release.
			IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMonthParams_Ljava_util_HashMap_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMonthParams", "(Ljava/util/HashMap;)V"), __args);
			} finally {
				// Frees the local reference made for the map, whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnDayClickListener callback.
		/// </summary>
		static Delegate cb_setOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_Handler ()
		{
			if (cb_setOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_ == null)
				cb_setOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_);
			return cb_setOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_;
		}

		/// <summary>
		/// Wraps the borrowed listener as IOnDayClickListener before calling the managed override.
		/// </summary>
		static void n_SetOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener p0 = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnDayClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setOnDayClickListener.
		/// </summary>
		static IntPtr id_setOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_;
		/// <summary>
		/// Also used by the DayClick event to install or clear its implementor. Calling it directly
		/// with another listener replaces the Java listener but leaves the event's weak reference
		/// pointing at the old implementor.
		/// </summary>
		[Register ("setOnDayClickListener", "(Lcom/calrario/materialdatetimepicker/date/MonthView$OnDayClickListener;)V", "GetSetOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_Handler")]
		public virtual unsafe void SetOnDayClickListener (global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener p0)
		{
			if (id_setOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_ == IntPtr.Zero)
				id_setOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnDayClickListener", "(Lcom/calrario/materialdatetimepicker/date/MonthView$OnDayClickListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnDayClickListener_Lcom_calrario_materialdatetimepicker_date_MonthView_OnDayClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDayClickListener", "(Lcom/calrario/materialdatetimepicker/date/MonthView$OnDayClickListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setSelectedDay callback.
		/// </summary>
		static Delegate cb_setSelectedDay_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedDay_IHandler ()
		{
			if (cb_setSelectedDay_I == null)
				cb_setSelectedDay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectedDay_I);
			return cb_setSelectedDay_I;
		}

		/// <summary>
		/// Routes a Java setSelectedDay call to the managed override with the int argument.
		/// </summary>
		static void n_SetSelectedDay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Calrario.Materialdatetimepicker.Date.MonthView __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedDay (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setSelectedDay.
		/// </summary>
		static IntPtr id_setSelectedDay_I;
		/// <summary>
		/// Calls the Java setter, unlike MSelectedDay, which writes the field without running any
		/// Java method.
		/// </summary>
		[Register ("setSelectedDay", "(I)V", "GetSetSelectedDay_IHandler")]
		public virtual unsafe void SetSelectedDay (int p0)
		{
			if (id_setSelectedDay_I == IntPtr.Zero)
				id_setSelectedDay_I = JNIEnv.GetMethodID (class_ref, "setSelectedDay", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSelectedDay_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectedDay", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the current listener implementor only weakly, so this view does not itself keep
		/// the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetOnDayClickListener;

		/// <summary>
		/// C# event over the single Java listener slot: all DayClick handlers share one implementor
		/// whose Handler delegate combines them.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0302:Display class allocation to capture closure", Justification = "Lambda / anonymous delegate allocation required to implement the needed interface.")]
		public event EventHandler<DayClickEventArgs> DayClick {
			add {
				// On add, EventHelper reuses the implementor from the weak reference if it is
				// still alive. Otherwise it creates one with
				// __CreateIOnDayClickListenerImplementor and installs it through
				// SetOnDayClickListener. It then appends value to that implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener, global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListenerImplementor>(
						ref weak_implementor_SetOnDayClickListener,
						__CreateIOnDayClickListenerImplementor,
						SetOnDayClickListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// On remove, value is taken off Handler. When __IsEmpty reports no handlers left,
				// the listener is cleared with SetOnDayClickListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener, global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListenerImplementor>(
						ref weak_implementor_SetOnDayClickListener,
						global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListenerImplementor.__IsEmpty,
						(__v) => SetOnDayClickListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for EventHelper. Passing this makes the owning view the sender that DayClick
		/// handlers receive.
		/// </summary>
		global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListenerImplementor __CreateIOnDayClickListenerImplementor ()
		{
			return new global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListenerImplementor (this);
		}

		/// <summary>
		/// Wraps the Java inner class MonthView$MonthViewTouchHelper, a subclass of the support
		/// library's ExploreByTouchHelper. Being protected internal, it can be used from this
		/// assembly and from MonthView subclasses.
		/// </summary>
		[Register ("com/calrario/materialdatetimepicker/date/MonthView$MonthViewTouchHelper", DoNotGenerateAcw=true)]
		protected internal class MonthViewTouchHelper : global::Android.Support.V4.Widget.ExploreByTouchHelper {

			/// <summary>
			/// Cached delegate for the getVisibleVirtualViews callback.
			/// </summary>
			static Delegate cb_getVisibleVirtualViews_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetGetVisibleVirtualViews_Ljava_util_List_Handler ()
			{
				if (cb_getVisibleVirtualViews_Ljava_util_List_ == null)
					cb_getVisibleVirtualViews_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetVisibleVirtualViews_Ljava_util_List_);
				return cb_getVisibleVirtualViews_Ljava_util_List_;
			}

			/// <summary>
			/// Callback for Java calls of getVisibleVirtualViews on a managed override.
			/// </summary>
			static void n_GetVisibleVirtualViews_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java List without taking ownership, so items the override adds go into
				// the list the Java caller passed in.
				global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.GetVisibleVirtualViews (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getVisibleVirtualViews on the touch helper class.
			/// </summary>
			static IntPtr id_getVisibleVirtualViews_Ljava_util_List_;
			/// <summary>
			/// Overrides the ExploreByTouchHelper member. Base calls from a managed subclass reach
			/// the Java MonthViewTouchHelper code through the nonvirtual branch.
			/// </summary>
			[Register ("getVisibleVirtualViews", "(Ljava/util/List;)V", "GetGetVisibleVirtualViews_Ljava_util_List_Handler")]
			protected override unsafe void GetVisibleVirtualViews (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
			{
				if (id_getVisibleVirtualViews_Ljava_util_List_ == IntPtr.Zero)
					id_getVisibleVirtualViews_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getVisibleVirtualViews", "(Ljava/util/List;)V");
				// Turns the managed list into a Java list handle for the call; it is released in
				// finally.
				IntPtr native_p0 = JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_getVisibleVirtualViews_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisibleVirtualViews", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deletes the local reference made for the list, even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// new hides MonthView's class handle inside this nested type, so lookups here resolve
			/// against the touch helper class and not the outer view.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// All method IDs in this nested class are looked up on the
			/// MonthView$MonthViewTouchHelper class through this property.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/calrario/materialdatetimepicker/date/MonthView$MonthViewTouchHelper", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the nonvirtual branch at the touch helper class, so a subclass's base calls
			/// run its Java methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Wrappers call Java virtually only when the runtime type is exactly
			/// MonthViewTouchHelper.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MonthViewTouchHelper); }
			}

			/// <summary>
			/// Wraps an existing Java touch helper handle without creating a new Java object.
			/// </summary>
			protected MonthViewTouchHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java constructor. Its first parameter is the enclosing MonthView,
			/// because the Java class is an inner class that needs an outer instance.
			/// </summary>
			static IntPtr id_ctor_Lcom_calrario_materialdatetimepicker_date_MonthView_Landroid_view_View_;
			/// <summary>
			/// __self is the outer MonthView and goes first, followed by the View passed on to the
			/// Java constructor.
			/// </summary>
			[Register (".ctor", "(Lcom/calrario/materialdatetimepicker/date/MonthView;Landroid/view/View;)V", "")]
			public unsafe MonthViewTouchHelper (global::Calrario.Materialdatetimepicker.Date.MonthView __self, global::Android.Views.View p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means this wraps a Java object that already exists, so no new
				// one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// For a managed subclass the constructor signature is built at run time.
					// Example: for a helper nested in MyMonthView, DeclaringType is MyMonthView,
					// so the first parameter in the signature becomes MyMonthView's Java class
					// name instead of the fixed MonthView one.
					if (GetType () != typeof (MonthViewTouchHelper)) {
						// Allocates the subclass's Java peer and binds it before the constructor
						// runs, so callbacks from the Java constructor find this managed object.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/view/View;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the same runtime-built signature string
						// used for the allocation above.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/view/View;)V", __args);
						return;
					}

					if (id_ctor_Lcom_calrario_materialdatetimepicker_date_MonthView_Landroid_view_View_ == IntPtr.Zero)
						id_ctor_Lcom_calrario_materialdatetimepicker_date_MonthView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/calrario/materialdatetimepicker/date/MonthView;Landroid/view/View;)V");
					// Exact-type path: allocates with the cached constructor ID on the touch
					// helper class.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_calrario_materialdatetimepicker_date_MonthView_Landroid_view_View_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_calrario_materialdatetimepicker_date_MonthView_Landroid_view_View_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the clearFocusedVirtualView callback.
			/// </summary>
			static Delegate cb_clearFocusedVirtualView;
#pragma warning disable 0169
			static Delegate GetClearFocusedVirtualViewHandler ()
			{
				if (cb_clearFocusedVirtualView == null)
					cb_clearFocusedVirtualView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearFocusedVirtualView);
				return cb_clearFocusedVirtualView;
			}

			/// <summary>
			/// Routes a Java clearFocusedVirtualView call to the managed override.
			/// </summary>
			static void n_ClearFocusedVirtualView (IntPtr jnienv, IntPtr native__this)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ClearFocusedVirtualView ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of clearFocusedVirtualView.
			/// </summary>
			static IntPtr id_clearFocusedVirtualView;
			/// <summary>
			/// Public void wrapper with no arguments, using the same dispatch rule as the outer
			/// class.
			/// </summary>
			[Register ("clearFocusedVirtualView", "()V", "GetClearFocusedVirtualViewHandler")]
			public virtual unsafe void ClearFocusedVirtualView ()
			{
				if (id_clearFocusedVirtualView == IntPtr.Zero)
					id_clearFocusedVirtualView = JNIEnv.GetMethodID (class_ref, "clearFocusedVirtualView", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_clearFocusedVirtualView);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearFocusedVirtualView", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the getItemBounds callback.
			/// </summary>
			static Delegate cb_getItemBounds_ILandroid_graphics_Rect_;
#pragma warning disable 0169
			static Delegate GetGetItemBounds_ILandroid_graphics_Rect_Handler ()
			{
				if (cb_getItemBounds_ILandroid_graphics_Rect_ == null)
					cb_getItemBounds_ILandroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GetItemBounds_ILandroid_graphics_Rect_);
				return cb_getItemBounds_ILandroid_graphics_Rect_;
			}

			/// <summary>
			/// Wraps the borrowed Rect without taking ownership, so bounds the override writes into
			/// it reach the Java caller's Rect.
			/// </summary>
			static void n_GetItemBounds_ILandroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Rect p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.GetItemBounds (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getItemBounds, signature (ILandroid/graphics/Rect;)V.
			/// </summary>
			static IntPtr id_getItemBounds_ILandroid_graphics_Rect_;
			/// <summary>
			/// Passes the int and the Rect as JValues. Results are written into the Rect rather
			/// than returned.
			/// </summary>
			[Register ("getItemBounds", "(ILandroid/graphics/Rect;)V", "GetGetItemBounds_ILandroid_graphics_Rect_Handler")]
			protected virtual unsafe void GetItemBounds (int p0, global::Android.Graphics.Rect p1)
			{
				if (id_getItemBounds_ILandroid_graphics_Rect_ == IntPtr.Zero)
					id_getItemBounds_ILandroid_graphics_Rect_ = JNIEnv.GetMethodID (class_ref, "getItemBounds", "(ILandroid/graphics/Rect;)V");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_getItemBounds_ILandroid_graphics_Rect_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemBounds", "(ILandroid/graphics/Rect;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the getItemDescription callback.
			/// </summary>
			static Delegate cb_getItemDescription_I;
#pragma warning disable 0169
			static Delegate GetGetItemDescription_IHandler ()
			{
				if (cb_getItemDescription_I == null)
					cb_getItemDescription_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetItemDescription_I);
				return cb_getItemDescription_I;
			}

			/// <summary>
			/// Callback for Java getItemDescription calls. It calls GetItemDescriptionFormatted,
			/// the member carrying the Register attribute, not the string helper.
			/// </summary>
			static IntPtr n_GetItemDescription_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the returned ICharSequence into a local JNI reference for Java to
				// receive.
				return CharSequence.ToLocalJniHandle (__this.GetItemDescriptionFormatted (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getItemDescription.
			/// </summary>
			static IntPtr id_getItemDescription_I;
			/// <summary>
			/// Named with a Formatted suffix because it returns ICharSequence; subclasses override
			/// this member, not GetItemDescription.
			/// </summary>
			[Register ("getItemDescription", "(I)Ljava/lang/CharSequence;", "GetGetItemDescription_IHandler")]
			protected virtual unsafe global::Java.Lang.ICharSequence GetItemDescriptionFormatted (int p0)
			{
				if (id_getItemDescription_I == IntPtr.Zero)
					id_getItemDescription_I = JNIEnv.GetMethodID (class_ref, "getItemDescription", "(I)Ljava/lang/CharSequence;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// The returned local reference is taken over by GetObject through
					// TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallObjectMethod  (Handle, id_getItemDescription_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemDescription", "(I)Ljava/lang/CharSequence;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// String convenience over GetItemDescriptionFormatted. It is not registered with Java,
			/// so overriding behavior belongs in the Formatted member.
			/// </summary>
			protected string GetItemDescription (int p0)
			{
				global::Java.Lang.ICharSequence __ret = GetItemDescriptionFormatted (p0);
				// Returns null when the CharSequence is null; otherwise its ToString text.
				return __ret == null ? null : __ret.ToString ();
			}

			/// <summary>
			/// Cached delegate for the getVirtualViewAt callback.
			/// </summary>
			static Delegate cb_getVirtualViewAt_FF;
#pragma warning disable 0169
			static Delegate GetGetVirtualViewAt_FFHandler ()
			{
				if (cb_getVirtualViewAt_FF == null)
					cb_getVirtualViewAt_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, int>) n_GetVirtualViewAt_FF);
				return cb_getVirtualViewAt_FF;
			}

			/// <summary>
			/// Receives the two floats directly and returns the override's int to Java.
			/// </summary>
			static int n_GetVirtualViewAt_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetVirtualViewAt (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of getVirtualViewAt.
			/// </summary>
			static IntPtr id_getVirtualViewAt_FF;
			/// <summary>
			/// Overrides the ExploreByTouchHelper member, packing the two floats in order and
			/// returning Java's int.
			/// </summary>
			[Register ("getVirtualViewAt", "(FF)I", "GetGetVirtualViewAt_FFHandler")]
			protected override unsafe int GetVirtualViewAt (float p0, float p1)
			{
				if (id_getVirtualViewAt_FF == IntPtr.Zero)
					id_getVirtualViewAt_FF = JNIEnv.GetMethodID (class_ref, "getVirtualViewAt", "(FF)I");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getVirtualViewAt_FF, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVirtualViewAt", "(FF)I"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the onPerformActionForVirtualView callback.
			/// </summary>
			static Delegate cb_onPerformActionForVirtualView_IILandroid_os_Bundle_;
#pragma warning disable 0169
			static Delegate GetOnPerformActionForVirtualView_IILandroid_os_Bundle_Handler ()
			{
				if (cb_onPerformActionForVirtualView_IILandroid_os_Bundle_ == null)
					cb_onPerformActionForVirtualView_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnPerformActionForVirtualView_IILandroid_os_Bundle_);
				return cb_onPerformActionForVirtualView_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Wraps the borrowed Bundle, which may carry action arguments, and returns the
			/// override's bool.
			/// </summary>
			static bool n_OnPerformActionForVirtualView_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnPerformActionForVirtualView (p0, p1, p2);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onPerformActionForVirtualView.
			/// </summary>
			static IntPtr id_onPerformActionForVirtualView_IILandroid_os_Bundle_;
			/// <summary>
			/// Sends two ints and a Bundle to Java and returns its boolean result.
			/// </summary>
			[Register ("onPerformActionForVirtualView", "(IILandroid/os/Bundle;)Z", "GetOnPerformActionForVirtualView_IILandroid_os_Bundle_Handler")]
			protected override unsafe bool OnPerformActionForVirtualView (int p0, int p1, global::Android.OS.Bundle p2)
			{
				if (id_onPerformActionForVirtualView_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_onPerformActionForVirtualView_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onPerformActionForVirtualView", "(IILandroid/os/Bundle;)Z");
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_onPerformActionForVirtualView_IILandroid_os_Bundle_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPerformActionForVirtualView", "(IILandroid/os/Bundle;)Z"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the onPopulateEventForVirtualView callback.
			/// </summary>
			static Delegate cb_onPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_;
#pragma warning disable 0169
			static Delegate GetOnPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_Handler ()
			{
				if (cb_onPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_ == null)
					cb_onPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_);
				return cb_onPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_;
			}

			/// <summary>
			/// Wraps the borrowed AccessibilityEvent so the override fills in the same Java event
			/// object.
			/// </summary>
			static void n_OnPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.Accessibility.AccessibilityEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnPopulateEventForVirtualView (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onPopulateEventForVirtualView.
			/// </summary>
			static IntPtr id_onPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_;
			/// <summary>
			/// Void override of the ExploreByTouchHelper member, taking an int and an
			/// AccessibilityEvent.
			/// </summary>
			[Register ("onPopulateEventForVirtualView", "(ILandroid/view/accessibility/AccessibilityEvent;)V", "GetOnPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_Handler")]
			protected override unsafe void OnPopulateEventForVirtualView (int p0, global::Android.Views.Accessibility.AccessibilityEvent p1)
			{
				if (id_onPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_ == IntPtr.Zero)
					id_onPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_ = JNIEnv.GetMethodID (class_ref, "onPopulateEventForVirtualView", "(ILandroid/view/accessibility/AccessibilityEvent;)V");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPopulateEventForVirtualView_ILandroid_view_accessibility_AccessibilityEvent_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPopulateEventForVirtualView", "(ILandroid/view/accessibility/AccessibilityEvent;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the onPopulateNodeForVirtualView callback.
			/// </summary>
			static Delegate cb_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_;
#pragma warning disable 0169
			static Delegate GetOnPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_Handler ()
			{
				if (cb_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_ == null)
					cb_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_);
				return cb_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_;
			}

			/// <summary>
			/// Wraps the borrowed AccessibilityNodeInfoCompat so the override writes into the node
			/// Java passed in.
			/// </summary>
			static void n_OnPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Support.V4.View.Accessibility.AccessibilityNodeInfoCompat p1 = global::Java.Lang.Object.GetObject<global::Android.Support.V4.View.Accessibility.AccessibilityNodeInfoCompat> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnPopulateNodeForVirtualView (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onPopulateNodeForVirtualView, whose signature names the support-library
			/// compat node type.
			/// </summary>
			static IntPtr id_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_;
			/// <summary>
			/// Void override taking an int and a support-library AccessibilityNodeInfoCompat.
			/// </summary>
			[Register ("onPopulateNodeForVirtualView", "(ILandroid/support/v4/view/accessibility/AccessibilityNodeInfoCompat;)V", "GetOnPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_Handler")]
			protected override unsafe void OnPopulateNodeForVirtualView (int p0, global::Android.Support.V4.View.Accessibility.AccessibilityNodeInfoCompat p1)
			{
				if (id_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_ == IntPtr.Zero)
					id_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_ = JNIEnv.GetMethodID (class_ref, "onPopulateNodeForVirtualView", "(ILandroid/support/v4/view/accessibility/AccessibilityNodeInfoCompat;)V");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPopulateNodeForVirtualView_ILandroid_support_v4_view_accessibility_AccessibilityNodeInfoCompat_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPopulateNodeForVirtualView", "(ILandroid/support/v4/view/accessibility/AccessibilityNodeInfoCompat;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the setFocusedVirtualView callback.
			/// </summary>
			static Delegate cb_setFocusedVirtualView_I;
#pragma warning disable 0169
			static Delegate GetSetFocusedVirtualView_IHandler ()
			{
				if (cb_setFocusedVirtualView_I == null)
					cb_setFocusedVirtualView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFocusedVirtualView_I);
				return cb_setFocusedVirtualView_I;
			}

			/// <summary>
			/// Routes a Java setFocusedVirtualView call to the managed override with the int
			/// argument.
			/// </summary>
			static void n_SetFocusedVirtualView_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.MonthViewTouchHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetFocusedVirtualView (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of setFocusedVirtualView.
			/// </summary>
			static IntPtr id_setFocusedVirtualView_I;
			/// <summary>
			/// Public void wrapper taking one int, with the usual virtual or nonvirtual choice.
			/// </summary>
			[Register ("setFocusedVirtualView", "(I)V", "GetSetFocusedVirtualView_IHandler")]
			public virtual unsafe void SetFocusedVirtualView (int p0)
			{
				if (id_setFocusedVirtualView_I == IntPtr.Zero)
					id_setFocusedVirtualView_I = JNIEnv.GetMethodID (class_ref, "setFocusedVirtualView", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFocusedVirtualView_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFocusedVirtualView", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Managed face for a Java object that implements OnDayClickListener. It is registered
		/// under the interface's Java name so the runtime can wrap such objects as
		/// IOnDayClickListener.
		/// </summary>
		[Register ("com/calrario/materialdatetimepicker/date/MonthView$OnDayClickListener", DoNotGenerateAcw=true)]
		internal class IOnDayClickListenerInvoker : global::Java.Lang.Object, IOnDayClickListener {

			/// <summary>
			/// Resolved once, when the invoker type is first used. Validate checks incoming handles
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/calrario/materialdatetimepicker/date/MonthView$OnDayClickListener");

			/// <summary>
			/// Returns the per-instance class reference below, not a static one, so any nonvirtual
			/// lookup targets the wrapped object's own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnDayClickListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's actual Java class, so method IDs are looked
			/// up on the implementing class. It is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Lets the runtime obtain an IOnDayClickListener wrapper for a handle through the
			/// standard GetObject lookup.
			/// </summary>
			public static IOnDayClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnDayClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. Example: wrapping a Java object
			/// that does not implement OnDayClickListener fails IsInstanceOf and throws
			/// InvalidCastException naming the object's class and the interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.calrario.materialdatetimepicker.date.MonthView.OnDayClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before base disposal. Zeroing it afterwards
			/// makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate(handle) is evaluated as the base argument, so an incompatible object is
			/// rejected before the wrapper takes ownership.
			/// </summary>
			public IOnDayClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid after this native frame ends, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate used when a managed class implements OnDayClickListener and Java
			/// calls onDayClick on it.
			/// </summary>
			static Delegate cb_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
#pragma warning disable 0169
			static Delegate GetOnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler ()
			{
				if (cb_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == null)
					cb_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_);
				return cb_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
			}

			/// <summary>
			/// Callback for Java onDayClick calls on a managed implementation. The managed target
			/// is looked up as the interface, so any implementer works, including
			/// IOnDayClickListenerImplementor.
			/// </summary>
			static void n_OnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener __this = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The MonthView and CalendarDay arguments are borrowed from the caller and wrapped
				// with DoNotTransfer.
				global::Calrario.Materialdatetimepicker.Date.MonthView p0 = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay p1 = global::Java.Lang.Object.GetObject<global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnDayClick (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because the ID is looked up on this invoker's own
			/// class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_;
			/// <summary>
			/// Forwards a managed OnDayClick call to the wrapped Java listener, passing the view
			/// and the day as two JValues.
			/// </summary>
			public unsafe void OnDayClick (global::Calrario.Materialdatetimepicker.Date.MonthView p0, global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay p1)
			{
				if (id_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ == IntPtr.Zero)
					id_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_ = JNIEnv.GetMethodID (class_ref, "onDayClick", "(Lcom/calrario/materialdatetimepicker/date/MonthView;Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Always a virtual call: the invoker only forwards to whatever Java implementation
				// the object has, so there is no managed override to bypass.
				JNIEnv.CallVoidMethod  (Handle, id_onDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_, __args);
			}

		}

		/// <summary>
		/// Carries the two onDayClick arguments into the DayClick event.
		/// </summary>
		public class DayClickEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores both arguments as given; no null check is made.
			/// </summary>
			public DayClickEventArgs (global::Calrario.Materialdatetimepicker.Date.MonthView p0, global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			global::Calrario.Materialdatetimepicker.Date.MonthView p0;
			/// <summary>
			/// The MonthView passed first to the constructor, which is the first argument of the
			/// onDayClick callback.
			/// </summary>
			public global::Calrario.Materialdatetimepicker.Date.MonthView P0 {
				get { return p0; }
			}

			global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay p1;
			/// <summary>
			/// The CalendarDay passed second to the constructor, which is the second argument of
			/// the onDayClick callback.
			/// </summary>
			public global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed implementation of OnDayClickListener with its own Java peer class registered
		/// under the mono/ name. DayClick installs it through SetOnDayClickListener when the first
		/// handler is added.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/calrario/materialdatetimepicker/date/MonthView_OnDayClickListenerImplementor")]
		internal sealed class IOnDayClickListenerImplementor : global::Java.Lang.Object, global::Calrario.Materialdatetimepicker.Date.MonthView.IOnDayClickListener {

			/// <summary>
			/// Object handed to handlers as sender; __CreateIOnDayClickListenerImplementor supplies
			/// the owning MonthView.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor before the managed fields
			/// are set.
			/// </summary>
			public IOnDayClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/calrario/materialdatetimepicker/date/MonthView_OnDayClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Finishes Java construction on the allocated object. Only then is sender stored,
				// so the peer exists before any field assignment.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate holding every DayClick handler; EventHelper adds and removes
			/// entries on it.
			/// </summary>
			public EventHandler<DayClickEventArgs> Handler;
#pragma warning restore 0649

			/// <summary>
			/// Invoked when Java calls onDayClick on this peer. It raises DayClick with the stored
			/// sender and a new DayClickEventArgs built from the two arguments.
			/// </summary>
			public void OnDayClick (global::Calrario.Materialdatetimepicker.Date.MonthView p0, global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay p1)
			{
				// Copies the delegate to a local first, so a handler removed on another thread
				// between the null check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Calrario.Materialdatetimepicker.Date.MonthView.DayClickEventArgs (p0, p1));
			}

			/// <summary>
			/// Used by EventHelper on remove: true once Handler has no delegates left, which
			/// triggers SetOnDayClickListener(null).
			/// </summary>
			internal static bool __IsEmpty (IOnDayClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type, which the runtime uses when it must
		/// wrap a Java listener object as this interface.
		/// </summary>
		[Register ("com/calrario/materialdatetimepicker/date/MonthView$OnDayClickListener", "", "Calrario.Materialdatetimepicker.Date.MonthView/IOnDayClickListenerInvoker")]
		public interface IOnDayClickListener : IJavaObject, IDisposable {

			/// <summary>
			/// The handler string points at the invoker's callback factory in the
			/// MaterialDateTimePicker assembly. A managed class implementing this interface has its
			/// onDayClick wired through
			/// n_OnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_.
			/// </summary>
			[Register ("onDayClick", "(Lcom/calrario/materialdatetimepicker/date/MonthView;Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;)V", "GetOnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler:Calrario.Materialdatetimepicker.Date.MonthView/IOnDayClickListenerInvoker, MaterialDateTimePicker")]
			void OnDayClick (global::Calrario.Materialdatetimepicker.Date.MonthView p0, global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay p1);

		}

	}
}
