/*
 * Stand-in for Android's activities and the services around them (Android.App, Android.OS,
 * Android.Media, Android.Support.V7.App, Android.Content.PM): an activity stack with results,
 * tab activities, services, toasts, dialogs, vibrations and sounds. Host is not Android API: it is
 * the stand-in's activity manager and main loop, which the device drives and prints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo ("Device")]

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
	}

	public enum Result
	{
		Canceled = 0,
		Ok = -1,
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		internal View Content;
		internal int ThemeId;
		/// <summary>The theme the window took when its content was set; later SetTheme calls leave it.</summary>
		internal int WindowTheme;
		internal Activity Caller;
		internal int RequestCode = -1;
		Result resultCode = Result.Canceled;
		Intent resultData;

		public Intent Intent { get; set; }
		public Activity Parent { get; internal set; }
		public bool IsFinishing { get; private set; }
		public Resources.Theme Theme => new Resources.Theme (ThemeId);
		public IWindowManager WindowManager { get; } = new WindowManagerImpl ();

		public void SetTheme (int resid) => ThemeId = resid;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

		public virtual void OnBackPressed () => Finish ();

		public void SetContentView (int layoutResID) => SetContentView (LayoutInflater.From (this).Inflate (layoutResID, null));

		public void SetContentView (View view)
		{
			Content = view;
			WindowTheme = ThemeId;
		}

		public View FindViewById (int id) => Content?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => Content?.FindViewById<T> (id);

		public void StartActivityForResult (Intent intent, int requestCode) => Host.Start (intent, this, requestCode);

		public void SetResult (Result resultCode) => SetResult (resultCode, null);
		public void SetResult (Result resultCode, Intent data)
		{
			this.resultCode = resultCode;
			resultData = data;
		}

		/// <summary>Closes the activity once the current input is handled; a tab's activity closes its tab activity.</summary>
		public virtual void Finish ()
		{
			if (Parent != null) {
				Parent.Finish ();
				return;
			}
			if (IsFinishing)
				return;
			IsFinishing = true;
			Host.Post (() => Host.Destroy (this));
		}

		internal void PerformCreate () => OnCreate (null);
		internal void PerformDestroy () => OnDestroy ();
		internal void DeliverResult () => Caller.OnActivityResult (RequestCode, resultCode, resultData);
	}

	[Register ("android/app/TabActivity", DoNotGenerateAcw = true)]
	public class TabActivity : Activity
	{
		TabHost tabHost;

		public TabHost TabHost {
			get {
				if (tabHost == null)
					SetContentView (tabHost = new TabHost (this));
				return tabHost;
			}
		}
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Context
	{
		public static Context Context { get; } = new Application ();
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public class Service : Context
	{
		public virtual void OnCreate () { }
		public virtual void OnDestroy () { }
	}

	/// <summary>Not Android API: the stand-in's activity manager and main loop, driven and printed by the device.</summary>
	public static class Host
	{
		public const int DisplayWidth = 1080, DisplayHeight = 1920;

		internal static readonly List<Activity> Stack = new List<Activity> ();
		static readonly Queue<Action> queue = new Queue<Action> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		internal static readonly List<string> Toasts = new List<string> (), Sounds = new List<string> (), Vibrations = new List<string> (), Services = new List<string> ();
		internal static Android.Support.V7.App.AlertDialog Dialog;

		/// <summary>The activity on top of the stack.</summary>
		internal static Activity Top => Stack.LastOrDefault ();

		/// <summary>The activity whose views take the input: the top one, or the shown tab's.</summary>
		internal static Activity Visible => Top is TabActivity t && t.TabHost.CurrentTab >= 0 ? t.TabHost.Tabs [t.TabHost.CurrentTab].Activity : Top;

		internal static void Reset ()
		{
			Stack.Clear ();
			queue.Clear ();
			services.Clear ();
			Toasts.Clear (); Sounds.Clear (); Vibrations.Clear (); Services.Clear ();
			Dialog = null;
		}

		/// <summary>Starts an app: its resources are read through its Resource class; its launcher activity starts.</summary>
		internal static void Launch (Assembly app)
		{
			Resources.App.Use (app.GetTypes ().First (t => t.Name == "Resource" && t.GetMethod ("UpdateIdValues") != null));
			var launcher = app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			Start (new Intent (Application.Context, launcher), null, -1);
		}

		internal static void Post (Action action) => queue.Enqueue (action);

		/// <summary>Runs what the last input left to do, as the main loop does after an event.</summary>
		internal static void Pump ()
		{
			while (queue.Count > 0)
				queue.Dequeue () ();
		}

		internal static void Start (Intent intent, Activity caller, int requestCode)
		{
			if (intent.Type == null || !typeof (Activity).IsAssignableFrom (intent.Type))
				throw new Java.Lang.Exception ("android.content.ActivityNotFoundException: " + intent.Type?.Name);
			Post (() => {
				var from = Top;
				if (from != null && !from.IsFinishing && from.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true)
					from.Finish ();
				var a = Create (intent, null);
				a.Caller = caller;
				a.RequestCode = requestCode;
				Stack.Add (a);
				a.PerformCreate ();
			});
		}

		/// <summary>The activity of a tab, created at once inside its tab activity.</summary>
		internal static Activity StartChild (Intent intent, Activity parent)
		{
			var a = Create (intent, parent);
			a.PerformCreate ();
			return a;
		}

		static Activity Create (Intent intent, Activity parent)
		{
			var a = (Activity) Activator.CreateInstance (intent.Type);
			a.Intent = intent;
			a.Parent = parent;
			var theme = intent.Type.GetCustomAttribute<ActivityAttribute> ()?.Theme;
			a.ThemeId = theme != null ? Resources.App.Identifier (theme) : parent?.ThemeId ?? 0;
			return a;
		}

		internal static void Destroy (Activity a)
		{
			if (!Stack.Remove (a))
				return;
			if (Dialog?.Owner == a || Dialog?.Owner is Activity o && o.Parent == a)
				Dialog = null;
			if (a is TabActivity t)
				foreach (var tab in t.TabHost.Tabs.Where (x => x.Activity != null))
					tab.Activity.PerformDestroy ();
			a.PerformDestroy ();
			if (a.Caller != null && a.RequestCode >= 0 && Stack.Contains (a.Caller))
				a.DeliverResult ();
		}

		internal static void Back ()
		{
			if (Dialog != null)
				Dialog = null;
			else
				Visible?.OnBackPressed ();
		}

		internal static void StartService (Intent intent)
		{
			if (services.ContainsKey (intent.Type))
				return;
			var s = (Service) Activator.CreateInstance (intent.Type);
			services [intent.Type] = s;
			Services.Add ("started " + intent.Type.Name);
			s.OnCreate ();
		}

		internal static bool StopService (Intent intent)
		{
			if (!services.Remove (intent.Type, out var s))
				return false;
			Services.Add ("stopped " + intent.Type.Name);
			s.OnDestroy ();
			return true;
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024,
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
	}

	[Register ("android/os/Parcelable", DoNotGenerateAcw = true)]
	public interface IParcelable : IJavaObject
	{
	}

	[Register ("android/os/Vibrator", DoNotGenerateAcw = true)]
	public class Vibrator : Java.Lang.Object
	{
		public bool HasVibrator => true;

		public void Vibrate (long milliseconds) => Android.App.Host.Vibrations.Add (milliseconds + " ms");
	}
}

namespace Android.Media
{
	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public class MediaPlayer : Java.Lang.Object
	{
		string name;

		/// <summary>A player of a raw resource; null when the resource cannot be read, as on a device.</summary>
		public static MediaPlayer Create (Context context, int resid)
		{
			var name = context.Resources.Name ("Raw", resid);
			return name != null && context.Resources.File ("raw", name) != null ? new MediaPlayer { name = name } : null;
		}

		public void Start () => Android.App.Host.Sounds.Add (name);
	}
}

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.App.Activity
	{
	}

	[Register ("android/support/v7/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Java.Lang.Object
	{
		internal Context Owner;
		internal string Title, Message, Positive, Negative;
		internal EventHandler<DialogClickEventArgs> OnPositive, OnNegative;

		public void Show () => Android.App.Host.Dialog = this;

		public void Dismiss ()
		{
			if (Android.App.Host.Dialog == this)
				Android.App.Host.Dialog = null;
		}

		/// <summary>A tap on a button: the dialog closes and the button's handler runs.</summary>
		internal void Answer (bool positive)
		{
			Dismiss ();
			(positive ? OnPositive : OnNegative)?.Invoke (this, new DialogClickEventArgs (positive ? -1 : -2));
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog = new AlertDialog ();

			public Builder (Context context) { dialog.Owner = context; }

			public Builder SetTitle (string title) { dialog.Title = title; return this; }
			public Builder SetMessage (string message) { dialog.Message = message; return this; }

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Positive = text;
				dialog.OnPositive = handler;
				return this;
			}

			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Negative = text;
				dialog.OnNegative = handler;
				return this;
			}

			public AlertDialog Show ()
			{
				dialog.Show ();
				return dialog;
			}
		}
	}
}

namespace Android.Support.Design.Widget
{
	// The app imports this namespace and uses none of its types.
	static class Namespace { }
}

namespace Android.Database
{
	// The app and the bindings import this namespace and use none of its types.
	static class Namespace { }
}
