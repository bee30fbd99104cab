// Stand-in for Mono.Android's Android.App surface: Application (with its activity lifecycle callbacks), Activity
// (its lifecycle, which the launcher drives, the app's own activities it starts, the camera app's result, and
// runtime permissions, granted as the manifest declares them), AlertDialog (shown by the launcher) and the manifest
// attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public class Application : Android.Content.Context
	{
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks> ();

		protected Application (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Context Context {
			get { return AndroidDevice.Application; }
		}

		public virtual void OnCreate ()
		{
		}

		public virtual void OnTerminate ()
		{
		}

		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback)
		{
			callbacks.Add (callback);
		}

		public void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback)
		{
			callbacks.Remove (callback);
		}

		internal void Dispatch (Action<IActivityLifecycleCallbacks> call)
		{
			foreach (var callback in callbacks.ToList ())
				call (callback);
		}

		public interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}

	/// <summary>
	/// The launcher calls the Perform* steps as the OS would; each base step tells the application's lifecycle callbacks.
	/// </summary>
	public class Activity : Android.Content.Context
	{
		/// <summary>
		/// The activity that started this one, which comes back when this one finishes.
		/// </summary>
		Activity caller;

		public Android.Views.Window Window { get; } = new Android.Views.Window ();

		public Application Application => AndroidDevice.Application;

		public Android.Content.Intent Intent { get; set; }

		/// <summary>
		/// Forms draws no Android views here, so no Android view has the focus.
		/// </summary>
		public Android.Views.View CurrentFocus {
			get { return null; }
		}

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
			AndroidDevice.Application.Dispatch (c => c.OnActivityCreated (this, savedInstanceState));
		}

		protected virtual void OnStart ()
		{
			AndroidDevice.Application.Dispatch (c => c.OnActivityStarted (this));
		}

		protected virtual void OnRestart ()
		{
		}

		protected virtual void OnActivityResult (int requestCode, Result resultCode, Android.Content.Intent data)
		{
		}

		protected virtual void OnResume ()
		{
			AndroidDevice.Application.Dispatch (c => c.OnActivityResumed (this));
		}

		protected virtual void OnPause ()
		{
			AndroidDevice.Application.Dispatch (c => c.OnActivityPaused (this));
		}

		protected virtual void OnStop ()
		{
			AndroidDevice.Application.Dispatch (c => c.OnActivityStopped (this));
		}

		protected virtual void OnDestroy ()
		{
			AndroidDevice.Application.Dispatch (c => c.OnActivityDestroyed (this));
		}

		internal void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);
		internal void PerformStart () => OnStart ();
		internal void PerformResume () => OnResume ();
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () => OnDestroy ();

		public virtual bool DispatchKeyEvent (Android.Views.KeyEvent e)
		{
			return false;
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults)
		{
		}

		/// <summary>
		/// The launcher answers as the user would who grants what the manifest declares, on the main thread.
		/// </summary>
		public void RequestPermissions (string [] permissions, int requestCode)
		{
			AndroidDevice.MainLooper.Post (_ => OnRequestPermissionsResult (requestCode, permissions, permissions.Select (CheckSelfPermission).ToArray ()), null);
		}

		/// <summary>
		/// An explicit intent starts the app's activity over this one; the camera app answers an IMAGE_CAPTURE intent on
		/// the main thread. Other apps' results need an Android device.
		/// </summary>
		public void StartActivityForResult (Intent intent, int requestCode)
		{
			if (intent.Component != null) {
				var activity = (Activity) Activator.CreateInstance (intent.Component, true);
				activity.Intent = intent;
				activity.caller = this;
				PerformPause ();
				activity.PerformCreate (null);
				activity.PerformStart ();
				activity.PerformResume ();
				PerformStop ();
			} else if (intent.Action == "android.media.action.IMAGE_CAPTURE")
				AndroidDevice.MainLooper.Post (_ => OnActivityResult (requestCode, AndroidDevice.Capture (intent), null), null);
			else
				throw AndroidDevice.Required ("Activity.StartActivityForResult " + intent.Action);
		}

		/// <summary>
		/// The activity closes, after the current message, and the one that started it comes back.
		/// </summary>
		public void Finish ()
		{
			AndroidDevice.MainLooper.Post (_ => {
				PerformPause ();
				caller?.OnRestart ();
				caller?.PerformStart ();
				caller?.PerformResume ();
				PerformStop ();
				PerformDestroy ();
			}, null);
		}
	}

	public enum Result
	{
		Canceled = 0,
		Ok = -1,
	}

	/// <summary>
	/// Show puts the dialog on the launcher's screen; a click on a button or list item calls its handler.
	/// </summary>
	public class AlertDialog : Java.Lang.Object
	{
		readonly Popup popup = new Popup ();

		AlertDialog (Builder builder)
		{
			var buttons = new List<KeyValuePair<string, Action>> ();
			if (builder.Items != null)
				for (int i = 0; i < builder.Items.Count; i++) {
					int which = i;
					buttons.Add (new KeyValuePair<string, Action> (builder.Items.GetItem (i), () => builder.ItemClick (this, new DialogClickEventArgs (which))));
				}
			foreach (var button in new [] { builder.Positive, builder.Negative })
				if (button.Key != null)
					buttons.Add (new KeyValuePair<string, Action> (button.Key, () => button.Value?.Invoke (this, new DialogClickEventArgs (button.Key == builder.Positive.Key ? -1 : -2))));
			var input = builder.View as Android.Widget.EditText;
			popup.Title = builder.Title;
			popup.Message = builder.Message;
			popup.Buttons = buttons.Select (b => b.Key).ToArray ();
			popup.Text = input?.Text;
			if (builder.Negative.Key != null)
				popup.Cancel = popup.Buttons.Length - 1;
			popup.Choose = i => {
				if (input != null)
					input.Text = popup.Text;
				AndroidDevice.Popups.Remove (popup);
				buttons [i].Value ();
			};
		}

		public void SetCancelable (bool flag)
		{
			if (!flag)
				popup.Cancel = -1;
		}

		public void SetCanceledOnTouchOutside (bool cancel)
		{
		}

		public void Show ()
		{
			AndroidDevice.Popups.Add (popup);
		}

		public class Builder : Java.Lang.Object
		{
			internal string Title, Message;
			internal KeyValuePair<string, EventHandler<DialogClickEventArgs>> Positive, Negative;
			internal Android.Widget.IListAdapter Items;
			internal EventHandler<DialogClickEventArgs> ItemClick;
			internal Android.Views.View View;

			public Builder (Context context)
			{
			}

			public Builder SetTitle (string title) { Title = title; return this; }
			public Builder SetMessage (string message) { Message = message; return this; }
			public Builder SetView (Android.Views.View view) { View = view; return this; }

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				Positive = new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler);
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				Negative = new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler);
				return this;
			}

			public Builder SetAdapter (Android.Widget.IListAdapter adapter, EventHandler<DialogClickEventArgs> handler)
			{
				Items = adapter;
				ItemClick = handler;
				return this;
			}

			public AlertDialog Create ()
			{
				return new AlertDialog (this);
			}

			public AlertDialog Show ()
			{
				var dialog = Create ();
				dialog.Show ();
				return dialog;
			}
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions)
		{
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name)
		{
		}

		public string Resource { get; set; }
	}
}
