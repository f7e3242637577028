/*
 * Declares the managed face of the Java DatePickerController interface as read-only properties
 * (first day of week, date and year limits, selected day) and methods for day and year selection,
 * date-change listener registration and vibration. Each member carries a Register attribute giving
 * the Java method name, its JNI signature and a connector naming a handler on
 * IDatePickerControllerInvoker in the MaterialDateTimePicker assembly. Implementing types are
 * handed to Java as controllers, and YearPickerView below takes one in its constructor. The
 * interface extends IJavaObject, so every implementation must also be a Java peer with a handle.
 */
using System;
using Android.Runtime;
using Java.Util;

namespace Calrario.Materialdatetimepicker.Date
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']"
	[Register ("com/calrario/materialdatetimepicker/date/DatePickerController", "", "Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker")]
	public interface IDatePickerController : IJavaObject, IDisposable
	{
		
		/// <summary>
		/// Binds the Java getter getFirstDayOfWeek with signature "()I": it takes no arguments and
		/// returns a Java int, which arrives here as a C# int. There is no setter, so this value
		/// can only be read from the managed side.
		/// </summary>
		int FirstDayOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='getFirstDayOfWeek' and count(parameter)=0]"
			[Register ("getFirstDayOfWeek", "()I", "GetGetFirstDayOfWeekHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		/// <summary>
		/// Binds getMaxDate with signature "()Ljava/util/Calendar;", so the result is a
		/// java.util.Calendar wrapped as the Java.Util.Calendar type imported at the top of the
		/// file. It is read-only, like every property in this interface.
		/// </summary>
		Calendar MaxDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='getMaxDate' and count(parameter)=0]"
			[Register ("getMaxDate", "()Ljava/util/Calendar;", "GetGetMaxDateHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		/// <summary>
		/// Binds getMaxYear, "()I", a no-argument getter returning a Java int. The interface itself
		/// does not tie this value to MaxDate; any agreement between them depends on the
		/// implementation.
		/// </summary>
		int MaxYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='getMaxYear' and count(parameter)=0]"
			[Register ("getMaxYear", "()I", "GetGetMaxYearHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		/// <summary>
		/// Binds getMinDate, "()Ljava/util/Calendar;", the lower counterpart of MaxDate, and it
		/// also returns a Java.Util.Calendar wrapper.
		/// </summary>
		Calendar MinDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='getMinDate' and count(parameter)=0]"
			[Register ("getMinDate", "()Ljava/util/Calendar;", "GetGetMinDateHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		/// <summary>
		/// Binds getMinYear, "()I", the lower counterpart of MaxYear, returning a Java int.
		/// </summary>
		int MinYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='getMinYear' and count(parameter)=0]"
			[Register ("getMinYear", "()I", "GetGetMinYearHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		/// <summary>
		/// Binds getSelectedDay. The "$" in "MonthAdapter$CalendarDay" marks a Java nested class,
		/// which is why the managed type is written as MonthAdapter.CalendarDay. It is fully
		/// qualified with global:: so that it cannot resolve to a different type.
		/// </summary>
		global::Calrario.Materialdatetimepicker.Date.MonthAdapter.CalendarDay SelectedDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='getSelectedDay' and count(parameter)=0]"
			[Register ("getSelectedDay", "()Lcom/calrario/materialdatetimepicker/date/MonthAdapter$CalendarDay;", "GetGetSelectedDayHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='onDayOfMonthSelected' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onDayOfMonthSelected", "(III)V", "GetOnDayOfMonthSelected_IIIHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
		void OnDayOfMonthSelected (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='onYearSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onYearSelected", "(I)V", "GetOnYearSelected_IHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
		void OnYearSelected (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='registerOnDateChangedListener' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.date.DatePickerDialog.OnDateChangedListener']]"
		[Register ("registerOnDateChangedListener", "(Lcom/calrario/materialdatetimepicker/date/DatePickerDialog$OnDateChangedListener;)V", "GetRegisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_Handler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
		void RegisterOnDateChangedListener (global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='tryVibrate' and count(parameter)=0]"
		[Register ("tryVibrate", "()V", "GetTryVibrateHandler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
		void TryVibrate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DatePickerController']/method[@name='unregisterOnDateChangedListener' and count(parameter)=1 and parameter[1][@type='com.calrario.materialdatetimepicker.date.DatePickerDialog.OnDateChangedListener']]"
		[Register ("unregisterOnDateChangedListener", "(Lcom/calrario/materialdatetimepicker/date/DatePickerDialog$OnDateChangedListener;)V", "GetUnregisterOnDateChangedListener_Lcom_calrario_materialdatetimepicker_date_DatePickerDialog_OnDateChangedListener_Handler:Calrario.Materialdatetimepicker.Date.IDatePickerControllerInvoker, MaterialDateTimePicker")]
		void UnregisterOnDateChangedListener (global::Calrario.Materialdatetimepicker.Date.DatePickerDialog.IOnDateChangedListener p0);

	}
}
