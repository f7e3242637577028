/*
 * Checks that the bound date and time picker classes pass their calls through the stub JNI and
 * respond to callbacks that come from the Java side. Each test first sets up Java-side objects and
 * their answers with NewObject, JNIEnv.SetResult and field stores. It then drives the managed
 * binding and compares the recorded calls, in JniCall.ToString's form with handles written as
 * #number, against an ordered expected list. Java callbacks are imitated by passing a binding's
 * Get…Handler name, a target handle and arguments to Call. JNIEnv's log and tables are static and
 * shared by every test, so each test filters calls by the handles it made itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Calrario.Materialdatetimepicker.Date;
using Calrario.Materialdatetimepicker.Time;
using Java.Lang;
using Xunit;
using static SELRODEX.Tests.Android.JavaSide;

namespace SELRODEX.Tests.Android
{
    public class DateTimePickerTests
    {
        private const string DatePackage = "com/calrario/materialdatetimepicker/date/";
        private const string TimePackage = "com/calrario/materialdatetimepicker/time/";

        /// <summary>
        /// Its empty body is enough because only its handle matters, as the first argument logged
        /// for newInstance.
        /// </summary>
        private class TimeListener : Java.Lang.Object, TimePickerDialog.IOnTimeSetListener
        {
            public void OnTimeSet(RadialPickerLayout p0, int p1, int p2)
            {
            }
        }

        /// <summary>
        /// Implements both dialog listener interfaces, so one type serves as both the cancel
        /// listener and the dismiss listener.
        /// </summary>
        private class Listener : Java.Lang.Object, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
        {
        }

        /// <summary>
        /// Exposes what reaches a MonthView from Java. ControllerSet records the argument of
        /// SetDatePickerController, while Controller reads the base MController, which the tests
        /// fill through the Java mController field.
        /// </summary>
        private class AppMonthView : MonthView
        {
            public AppMonthView(Context context) : base(context)
            {
            }

            public IDatePickerController Controller
            {
                get { return MController; }
            }

            public IDatePickerController ControllerSet { get; private set; }

            public override void DrawMonthDay(Canvas p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9)
            {
            }

            public override void SetDatePickerController(IDatePickerController p0)
            {
                ControllerSet = p0;
                base.SetDatePickerController(p0);
            }
        }

        private class AppMonthAdapter : MonthAdapter
        {
            public AppMonthAdapter(Context context, IDatePickerController controller) : base(context, controller)
            {
            }

            public IDatePickerController Controller
            {
                get { return MController; }
            }

            /// <summary>
            /// Returns the subclass so that a Java createMonthView callback can be shown to yield
            /// this managed type.
            /// </summary>
            public override MonthView CreateMonthView(Context context)
            {
                return new AppMonthView(context);
            }
        }

        /// <summary>
        /// IDatePickerController is an interface, so GetObject builds its invoker type, from the
        /// Register connector or from the name with Invoker appended, around the fresh handle.
        /// </summary>
        private static IDatePickerController JavaController()
        {
            return Java.Lang.Object.GetObject<IDatePickerController>(NewObject(DatePackage + "DatePickerController"), JniHandleOwnership.TransferLocalRef);
        }

        [Fact]
        public void TimePickerReachesJavaAndRaisesTimeSet()
        {
            var listener = new TimeListener();
            var javaDialog = NewObject(TimePackage + "TimePickerDialog");
            var dialogClass = JNIEnv.FindClass(TimePackage + "TimePickerDialog");
            // newInstance is static, so its answer is keyed by the class handle; the binding then
            // wraps javaDialog, which the next assert checks.
            JNIEnv.SetResult(dialogClass, "newInstance", javaDialog);

            var dialog = TimePickerDialog.NewInstance(listener, 9, 45, true);

            Assert.Equal(javaDialog, dialog.Handle);
            Assert.Contains("static newInstance(" + Ref(listener) + ", 9, 45, True)", CallsOn(dialogClass));

            var cancel = new Listener();
            var dismiss = new Listener();
            dialog.SetStartTime(10, 30);
            dialog.ThemeDark = true;
            dialog.SetOnCancelListener(cancel);
            dialog.SetOnDismissListener(dismiss);
            TimePickerDialog.TimeSetEventArgs timeSet = null;
            EventHandler<TimePickerDialog.TimeSetEventArgs> handler = (sender, e) =>
            {
                Assert.Same(dialog, sender);
                timeSet = e;
            };
            // EventHelper creates the implementor with the first handler and passes it to
            // setOnTimeSetListener. Its handle is read back from the call log because the test has
            // no other way to reach it.
            dialog.TimeSet += handler;
            // Taken before the handler is removed, so it holds five calls; the removal adds a
            // sixth.
            var calls = CallsOn(dialog);
            var implementor = JNIEnv.Calls.Last(c => c.Name == "setOnTimeSetListener" && c.Target == dialog.Handle).Args[0];

            var layout = NewObject(TimePackage + "RadialPickerLayout");
            // Imitates Java calling onTimeSet on the implementor with the layout, 18 and 5; the
            // handler stores the event args for the asserts below.
            Call(typeof(TimePickerDialog).GetNestedType("IOnTimeSetListenerInvoker", System.Reflection.BindingFlags.NonPublic),
                "GetOnTimeSet_Lcom_calrario_materialdatetimepicker_time_RadialPickerLayout_IIHandler", implementor, layout, 18, 5);
            // Removing the last handler leaves the implementor empty, so EventHelper unsets the
            // listener. JValue turns the null listener into IntPtr.Zero, which is logged as #0 at
            // index 5.
            dialog.TimeSet -= handler;

            Assert.Equal(new[]
            {
                "virtual setStartTime(10, 30)",
                "virtual setThemeDark(True)",
                "virtual setOnCancelListener(" + Ref(cancel) + ")",
                "virtual setOnDismissListener(" + Ref(dismiss) + ")",
                "virtual setOnTimeSetListener(#" + ((IntPtr)implementor).ToInt64() + ")",
            }, calls);
            Assert.Equal(layout, timeSet.P0.Handle);
            Assert.Equal((18, 5), (timeSet.P1, timeSet.P2));
            Assert.Equal("virtual setOnTimeSetListener(#0)", CallsOn(dialog)[5]);
        }

        [Fact]
        public void AppMonthViewReachesJavaAndRaisesDayClick()
        {
            var context = new AppContext();
            var view = new AppMonthView(context);
            // The answer is keyed on the view's handle, so GetDayFromLocation returns 12 whatever
            // coordinates are passed.
            JNIEnv.SetResult(view.Handle, "getDayFromLocation", 12);

            // The dictionary goes to Java as a HashMap handle. Below it is read back from the
            // logged argument by the keys year, month and selected_day, so the test passes only if
            // the ViewParams constants are those strings.
            view.SetMonthParams(new Dictionary<string, Integer>
            {
                { MonthView.ViewParamsYear, new Integer(2025) },
                { MonthView.ViewParamsMonth, new Integer(1) },
                { MonthView.ViewParamsSelectedDay, new Integer(14) },
            });
            view.SetSelectedDay(20);
            view.Reuse();
            var day = view.GetDayFromLocation(15.5f, 40f);
            MonthView.DayClickEventArgs clicked = null;
            // Subscribing sets a day-click implementor, which becomes the sixth call logged on the
            // view.
            view.DayClick += (sender, e) => clicked = e;

            var calls = JNIEnv.Calls;
            var sent = calls.Last(c => c.Name == "setMonthParams" && c.Target == view.Handle);
            var monthParams = JavaDictionary<string, Integer>.FromJniHandle((IntPtr)sent.Args[0], JniHandleOwnership.DoNotTransfer);
            Assert.Equal(new[] { 2025, 1, 14 }, new[] { monthParams["year"].IntValue(), monthParams["month"].IntValue(), monthParams["selected_day"].IntValue() });
            Assert.Equal(12, day);
            var implementor = calls.Last(c => c.Name == "setOnDayClickListener" && c.Target == view.Handle).Args[0];
            // Calls made through an AppMonthView are logged as nonvirtual, unlike the virtual
            // calls on Java-made objects elsewhere; the first call is the Java constructor taking
            // the context.
            Assert.Equal(new[]
            {
                "new <init>(" + Ref(context) + ")",
                "nonvirtual setMonthParams(" + "#" + ((IntPtr)sent.Args[0]).ToInt64() + ")",
                "nonvirtual setSelectedDay(20)",
                "nonvirtual reuse()",
                "nonvirtual getDayFromLocation(15.5, 40)",
                "nonvirtual setOnDayClickListener(#" + ((IntPtr)implementor).ToInt64() + ")",
            }, CallsOn(view));

            var javaDay = NewObject(DatePackage + "MonthAdapter$CalendarDay");
            // Imitates Java's onDayClick; the event args must carry the managed view itself and a
            // wrapper around javaDay.
            Call(typeof(MonthView).GetNestedType("IOnDayClickListenerInvoker", System.Reflection.BindingFlags.NonPublic),
                "GetOnDayClick_Lcom_calrario_materialdatetimepicker_date_MonthView_Lcom_calrario_materialdatetimepicker_date_MonthAdapter_CalendarDay_Handler",
                implementor, view.Handle, javaDay);

            Assert.Same(view, clicked.P0);
            Assert.Equal(javaDay, clicked.P1.Handle);
        }

        [Fact]
        public void MonthViewReadsItsJavaControllerThroughTheInvoker()
        {
            var view = new AppMonthView(new AppContext());
            var controller = NewObject(DatePackage + "DatePickerController");
            // The answer is keyed on the controller's own handle. getMinYear and getMaxDate get no
            // answer, so they return 0 and null, as asserted below.
            JNIEnv.SetResult(controller, "getMaxYear", 2100);
            // Puts the controller into the view's Java mController field, which Controller reads.
            // SetDatePickerController has not run yet, so ControllerSet is still null.
            SetField(view.Handle, DatePackage + "MonthView", "mController", controller);

            Assert.Null(view.ControllerSet);
            // Imitates Java calling setDatePickerController on the view, which reaches the
            // override and fills ControllerSet.
            Call(typeof(MonthView), "GetSetDatePickerController_Lcom_calrario_materialdatetimepicker_date_DatePickerController_Handler", view.Handle, controller);

            Assert.Equal(controller, view.ControllerSet.Handle);
            Assert.Equal(2100, view.Controller.MaxYear);
            Assert.Equal(0, view.Controller.MinYear);
            Assert.Null(view.Controller.MaxDate);
            view.Controller.OnDayOfMonthSelected(2025, 1, 14);
            Assert.Equal(new[] { "virtual getMaxYear()", "virtual getMinYear()", "virtual getMaxDate()", "virtual onDayOfMonthSelected(2025, 1, 14)" }, CallsOn(controller));
        }

        [Fact]
        public void ObjectThatIsNoControllerIsRefused()
        {
            var view = new AppMonthView(new AppContext());
            SetField(view.Handle, DatePackage + "MonthView", "mController", NewObject("java/lang/Object"));

            Assert.Throws<InvalidCastException>(() => view.Controller);
        }

        [Fact]
        public void MonthAdapterAndDaysCarryTheirValues()
        {
            var context = new AppContext();
            var controller = JavaController();
            var adapter = new AppMonthAdapter(context, controller);
            var day = new MonthAdapter.CalendarDay(2025, 1, 14);
            var other = new MonthAdapter.CalendarDay();
            var view = new AppMonthView(context);
            // getSelectedDay answers with day's own handle. GetObject finds day in its peer table,
            // so SelectedDay returns the same instance, not a new wrapper.
            JNIEnv.SetResult(adapter.Handle, "getSelectedDay", day.Handle);
            JNIEnv.SetResult(day.Handle, "getYear", 2025);
            // Storing the controller's handle in mController lets Controller return the very
            // instance passed to the constructor.
            SetField(adapter.Handle, DatePackage + "MonthAdapter", "mController", controller.Handle);

            other.SetDay(2026, 0, 1);
            day.Set(other);
            adapter.SelectedDay = day;
            adapter.OnDayClick(view, day);

            Assert.Same(day, adapter.SelectedDay);
            Assert.Equal(2025, day.Year);
            Assert.Same(controller, adapter.Controller);
            // getSelectedDay comes last because the SelectedDay getter only runs in the first
            // assert above. Calls on the CalendarDay objects are virtual, while those on the
            // adapter subclass are nonvirtual.
            Assert.Equal(new[] { "new <init>(" + Ref(context) + ", " + Ref(controller) + ")", "nonvirtual setSelectedDay(" + Ref(day) + ")",
                "nonvirtual onDayClick(" + Ref(view) + ", " + Ref(day) + ")", "nonvirtual getSelectedDay()" }, CallsOn(adapter));
            Assert.Equal(new[] { "new <init>(2025, 1, 14)", "virtual set(" + Ref(other) + ")", "virtual getYear()" }, CallsOn(day));
            Assert.Equal(new[] { "new <init>()", "virtual setDay(2026, 0, 1)" }, CallsOn(other));

            // Imitates Java's createMonthView callback; the returned handle must map back to the
            // AppMonthView made by the override.
            var made = (IntPtr)Call(typeof(MonthAdapter), "GetCreateMonthView_Landroid_content_Context_Handler", adapter.Handle, context.Handle);
            Assert.IsType<AppMonthView>(Java.Lang.Object.GetObject<MonthView>(made, JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void YearPickerReachesJava()
        {
            var context = new AppContext();
            var controller = JavaController();

            var picker = new YearPickerView(context, controller);
            // This call targets the controller, so it is logged on the controller's handle rather
            // than among the picker's calls.
            controller.RegisterOnDateChangedListener(picker);
            picker.OnDateChanged();
            // The null views are logged as #0 and the long 3L as 3.
            picker.OnItemClick(null, null, 3, 3L);
            picker.PostSetSelectionCentered(5);
            picker.PostSetSelectionFromTop(5, 40);

            Assert.Equal(new[]
            {
                "new <init>(" + Ref(context) + ", " + Ref(controller) + ")",
                "virtual onDateChanged()",
                "virtual onItemClick(#0, #0, 3, 3)",
                "virtual postSetSelectionCentered(5)",
                "virtual postSetSelectionFromTop(5, 40)",
            }, CallsOn(picker));
            Assert.Equal(new[] { "virtual registerOnDateChangedListener(" + Ref(picker) + ")" }, CallsOn(controller.Handle));
        }
    }
}
