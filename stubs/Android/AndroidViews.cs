// Stand-in for Mono.Android's Android.Views, Android.Views.InputMethods, Android.Widget, Android.Graphics,
// Android.Util.DisplayMetrics and Android.Text.Html surface that the Android head and Xamarin.Essentials use. Forms
// pages are not drawn with Android views here: the window manager's display is the phone's screen, a Window keeps its
// soft input mode, an EditText keeps its text (the launcher types into it), and bitmaps and HTML text need an Android
// device.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
	/// <summary>
	/// Imitates the Android view, input-method, widget, graphics, display-metrics and HTML types
	/// with fixed screen values and kept state, and throws NotSupportedException through
	/// AndroidDevice.Required for bitmap, canvas, image and HTML calls, which on Android draw and
	/// parse.
	/// </summary>
	public enum KeyEventActions
	{
		Down = 0,
		Up = 1,
	}

	public enum Keycode
	{
		Enter = 66,
	}

	[Flags]
	public enum SoftInput
	{
		StateAlwaysHidden = 3,
		AdjustPan = 32,
	}

	public enum SurfaceOrientation
	{
		Rotation0,
		Rotation90,
		Rotation180,
		Rotation270,
	}

	public class KeyEvent : Java.Lang.Object
	{
		public KeyEventActions Action { get; internal set; }
		public Keycode KeyCode { get; internal set; }
		public int ScanCode { get; internal set; }
		public InputDevice Device { get; internal set; }
		public char DisplayLabel { get; internal set; }
	}

	public class InputDevice : Java.Lang.Object
	{
		public string Name { get; internal set; }
	}

	public class Window : Java.Lang.Object
	{
		internal SoftInput SoftInputMode;

		public void SetSoftInputMode (SoftInput mode) => SoftInputMode = mode;
	}

	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	public sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay { get; } = new Display ();
	}

	/// <summary>
	/// The phone's screen: 720 x 1280 pixels at 2 pixels a dp (360 x 640 dp), upright, 60 frames a second.
	/// </summary>
	public class Display : Java.Lang.Object
	{
		internal const int WidthPixels = 720, HeightPixels = 1280;
		internal const float Density = 2;

		public SurfaceOrientation Rotation { get; internal set; }

		public float RefreshRate => 60;

		public void GetRealMetrics (Android.Util.DisplayMetrics outMetrics)
		{
			outMetrics.WidthPixels = WidthPixels;
			outMetrics.HeightPixels = HeightPixels;
			outMetrics.Density = Density;
		}
	}

	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
		}

		public int Width { get; internal set; }
		public int Height { get; internal set; }
		public IBinder WindowToken { get; internal set; }

		public void ClearFocus ()
		{
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context)
			: base (context)
		{
		}

		/// <summary>
		/// No member here adds children, so this always returns null, whereas Android returns the
		/// child at a valid index.
		/// </summary>
		public View GetChildAt (int index) => index < children.Count ? children [index] : null;
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags
	{
	}

	public class InputMethodManager : Java.Lang.Object
	{
		/// <summary>
		/// Hides nothing and always returns false, whereas Android asks the input method to hide
		/// the keyboard.
		/// </summary>
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags)
		{
			return false;
		}
	}
}

namespace Android.Widget
{
	public enum ToastLength
	{
		Short,
		Long
	}

	/// <summary>
	/// A toast shows on the launcher's screen as a notice.
	/// </summary>
	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text)
		{
			this.text = text;
		}

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		/// <summary>
		/// Drops the duration given to MakeText and only queues a notice; Android shows the toast
		/// on screen for a short or long time.
		/// </summary>
		public void Show () => AndroidDevice.Notices.Enqueue ("toast: " + text);
	}

	public interface IListAdapter : IJavaObject
	{
		int Count { get; }
		string GetItem (int position);
	}

	public class ArrayAdapter<T> : Java.Lang.Object, IListAdapter
	{
		readonly List<T> items = new List<T> ();

		public ArrayAdapter (Context context, int textViewResourceId)
		{
		}

		public int Count => items.Count;

		public void Add (T item) => items.Add (item);

		string IListAdapter.GetItem (int position) => items [position]?.ToString ();
	}

	public class EditText : Android.Views.View
	{
		public EditText (Context context)
			: base (context)
		{
		}

		public string Text { get; set; } = "";
	}

	public class ImageView : Android.Views.View
	{
		public ImageView (Context context)
			: base (context)
		{
		}

		public void SetImageBitmap (Android.Graphics.Bitmap bm)
		{
			throw AndroidDevice.Required ("ImageView.setImageBitmap");
		}
	}

	public class RelativeLayout : Android.Views.ViewGroup
	{
		public RelativeLayout (Context context)
			: base (context)
		{
		}
	}
}

namespace Android.Graphics
{
	public class Bitmap : Java.Lang.Object
	{
		Bitmap ()
		{
		}

		public int Width => throw AndroidDevice.Required ("Bitmap.getWidth");
		public int Height => throw AndroidDevice.Required ("Bitmap.getHeight");

		public Bitmap Copy (Config config, bool isMutable) => throw AndroidDevice.Required ("Bitmap.copy");
		public Config GetConfig () => throw AndroidDevice.Required ("Bitmap.getConfig");

		public static Bitmap CreateBitmap (int width, int height, Config config) => throw AndroidDevice.Required ("Bitmap.createBitmap");

		public sealed class Config : Java.Lang.Object
		{
			Config ()
			{
			}

			public static Config Argb8888 => throw AndroidDevice.Required ("Bitmap.Config.ARGB_8888");
		}
	}

	public class Canvas : Java.Lang.Object
	{
		public Canvas (Bitmap bitmap)
		{
			throw AndroidDevice.Required ("new android.graphics.Canvas");
		}
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
	}
}

namespace Android.Text
{
	public enum FromHtmlOptions
	{
	}

	public interface ISpanned : Java.Lang.ICharSequence
	{
	}

	public static class Html
	{
		public static ISpanned FromHtml (string source) => throw AndroidDevice.Required ("Html.fromHtml");

		public static ISpanned FromHtml (string source, FromHtmlOptions flags) => throw AndroidDevice.Required ("Html.fromHtml");
	}
}
