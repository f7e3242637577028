// Stand-in for the Android framework types that the bindings derive from or pass: each is only a
// Java object of the in-memory JNI in Runtime.cs; nothing is drawn, laid out or shown.
using System;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>
    /// This stub has no abstract members, which is why an empty subclass compiles. Android's
    /// Context declares many abstract methods, such as getResources and getPackageName, that a
    /// subclass must implement.
    /// </summary>
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet", "", "")]
    public interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public class Drawable : Java.Lang.Object
    {
        public Drawable()
        {
        }

        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Views.Animations
{
    [Register("android/view/animation/Interpolator", "", "")]
    public interface IInterpolator : IJavaObject
    {
    }
}

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("android/view/View$OnKeyListener", "", "")]
        public interface IOnKeyListener : IJavaObject
        {
        }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// This stub has no members. Android's MotionEvent exposes the event's data, such as its action
    /// and its coordinates through getX and getY.
    /// </summary>
    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed class MotionEvent : Java.Lang.Object
    {
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
    }

    /// <summary>
    /// Android's key codes; the bindings only cast Java's int to it.
    /// </summary>
    public enum Keycode
    {
    }
}

namespace Android.Views.Accessibility
{
    [Register("android/view/accessibility/AccessibilityEvent", DoNotGenerateAcw = true)]
    public sealed class AccessibilityEvent : Java.Lang.Object
    {
    }
}

namespace Android.Widget
{
    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract class AdapterView : Android.Views.ViewGroup
    {
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("android/widget/AdapterView$OnItemClickListener", "", "")]
        public interface IOnItemClickListener : IJavaObject
        {
        }
    }

    /// <summary>
    /// This stub derives straight from AdapterView. Android's ListView derives from AbsListView.
    /// </summary>
    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public class ListView : AdapterView
    {
        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract class BaseAdapter : Java.Lang.Object
    {
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent);
    }

    /// <summary>
    /// This stub derives from Java.Lang.Object. Android's ArrayAdapter derives from BaseAdapter, so
    /// here an ArrayAdapter cannot be used where a BaseAdapter is expected.
    /// </summary>
    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter : Java.Lang.Object
    {
        protected ArrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : Android.Views.ViewGroup
    {
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : Android.Views.View
    {
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Content
{
    [Register("android/content/DialogInterface$OnCancelListener", "", "")]
    public interface IDialogInterfaceOnCancelListener : IJavaObject
    {
    }

    [Register("android/content/DialogInterface$OnDismissListener", "", "")]
    public interface IDialogInterfaceOnDismissListener : IJavaObject
    {
    }
}

namespace Android.Content.PM
{
    /// <summary>
    /// The time picker's file imports this namespace.
    /// </summary>
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public abstract class PackageManager : Java.Lang.Object
    {
    }
}

namespace Android.App
{
    /// <summary>
    /// This stub derives from Java.Lang.Object. Android's DialogFragment derives from Fragment and
    /// has members such as show and dismiss, none of which exist here.
    /// </summary>
    [Register("android/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Java.Lang.Object
    {
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public class Canvas : Java.Lang.Object
    {
    }

    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public class Paint : Java.Lang.Object
    {
    }

    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public sealed class Rect : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.View.Accessibility
{
    [Register("android/support/v4/view/accessibility/AccessibilityNodeInfoCompat", DoNotGenerateAcw = true)]
    public class AccessibilityNodeInfoCompat : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.Widget
{
    [Register("android/support/v4/widget/ExploreByTouchHelper", DoNotGenerateAcw = true)]
    public abstract class ExploreByTouchHelper : Java.Lang.Object
    {
        protected ExploreByTouchHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected abstract void GetVisibleVirtualViews(System.Collections.Generic.IList<Java.Lang.Integer> virtualViewIds);

        protected abstract int GetVirtualViewAt(float x, float y);

        protected abstract bool OnPerformActionForVirtualView(int virtualViewId, int action, Android.OS.Bundle arguments);

        protected abstract void OnPopulateEventForVirtualView(int virtualViewId, Android.Views.Accessibility.AccessibilityEvent e);

        protected abstract void OnPopulateNodeForVirtualView(int virtualViewId, Android.Support.V4.View.Accessibility.AccessibilityNodeInfoCompat node);
    }
}

