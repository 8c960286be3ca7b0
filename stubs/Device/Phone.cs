/*
 * Stand-in for the Android device the app runs on: it starts the app as Android does (resource ids,
 * the bindings' type packages, the app's files folder, the launcher activity), takes input (taps,
 * typing, spinner picks, tabs, dialog answers, back, starting an activity by name) and prints the
 * screen: the top activity, its visible views, the open dialog and what happened since the last look.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Device
{
	public class Phone
	{
		public const string FilesDir = "/data/data/de.ml.dartscore/files";
		static bool registered;
		int toasts, sounds, vibrations, services;

		/// <summary>Starts the app afresh (the database stays as stored).</summary>
		public void Start ()
		{
			Host.Reset ();
			toasts = sounds = vibrations = services = 0;
			var app = typeof (DartScore.Resource).Assembly;
			DartScore.Resource.UpdateIdValues ();
			if (!registered) {
				registered = true;
				typeof (DranoNia.TableViews.TableView).Assembly.GetType ("Java.Interop.__TypeRegistrations").GetMethod ("RegisterPackages").Invoke (null, null);
			}
			Directory.CreateDirectory (FilesDir);
			Host.Launch (app);
			Host.Pump ();
		}

		public Activity Top => Host.Visible;
		public IReadOnlyList<string> Toasts => Host.Toasts;
		public IReadOnlyList<string> Sounds => Host.Sounds;
		public IReadOnlyList<string> Vibrations => Host.Vibrations;
		public IReadOnlyList<string> Services => Host.Services;
		public string Dialog => Host.Dialog == null ? null : Host.Dialog.Title + ": " + Host.Dialog.Message;

		/// <summary>A view of the shown activity by id name or by the number the screen gives it.</summary>
		public T View<T> (string target) where T : View
		{
			var root = Host.Top?.Content;
			View v = int.TryParse (target, out var n) ? Walk (root).ElementAtOrDefault (n - 1).View
				: root?.FindViewById (Resources.App.Identifier ("Id", target));
			return v as T ?? throw new ArgumentException ("no " + typeof (T).Name + " " + target + " on the screen");
		}

		/// <summary>A view that input can reach: it and its parents are shown.</summary>
		T Shown<T> (string target) where T : View
		{
			var v = View<T> (target);
			for (View p = v; p != null; p = p.Parent)
				if (p.Visibility != ViewStates.Visible)
					throw new ArgumentException (target + " is not shown");
			return v;
		}

		/// <summary>A tap goes to the view, or up to the first parent that takes it; a disabled view swallows it.</summary>
		public void Tap (string target)
		{
			for (View v = Shown<View> (target); v != null && !v.PerformClick () && v.Enabled; v = v.Parent) { }
			Host.Pump ();
		}

		public void Type (string target, string text)
		{
			Shown<EditText> (target).Text = text;
			Host.Pump ();
		}

		public void Pick (string target, string item)
		{
			var spinner = Shown<Spinner> (target);
			var position = Enumerable.Range (0, spinner.Adapter?.Count ?? 0).FirstOrDefault (i => spinner.GetItemAtPosition (i).ToString () == item, -1);
			if (position < 0)
				throw new ArgumentException ("no item " + item + " in " + target);
			spinner.SetSelection (position);
			Host.Pump ();
		}

		/// <summary>Checks (or unchecks) a switch or radio button by tapping it when it is not so.</summary>
		public void Check (string target, bool on = true)
		{
			if (View<CompoundButton> (target).Checked != on)
				Tap (target);
		}

		public void Tab (int index)
		{
			((TabActivity) Host.Top).TabHost.SetCurrentTab (index);
			Host.Pump ();
		}

		public void Answer (bool positive)
		{
			(Host.Dialog ?? throw new InvalidOperationException ("no dialog")).Answer (positive);
			Host.Pump ();
		}

		public void Back ()
		{
			Host.Back ();
			Host.Pump ();
		}

		/// <summary>Starts an activity by its class name, as Android's activity manager can.</summary>
		public void Launch (string activityName)
		{
			var type = AppDomain.CurrentDomain.GetAssemblies ().Where (a => a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")).SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && (t.Name == activityName || t.FullName == activityName))
				?? throw new ArgumentException ("no activity " + activityName);
			Application.Context.StartActivity (new Intent (Application.Context, type));
			Host.Pump ();
		}

		/// <summary>The visible views in screen order, numbered from 1; cells of a plain row share its line.</summary>
		static IEnumerable<(View View, int Depth, bool Row)> Walk (View v, int depth = 0)
		{
			if (v == null || v.Visibility != ViewStates.Visible)
				yield break;
			var g = v is AdapterView ? null : v as ViewGroup;
			var children = g == null ? new List<View> () : Enumerable.Range (0, g.ChildCount).Select (g.GetChildAt).Where (c => c.Visibility == ViewStates.Visible).ToList ();
			bool row = children.Count > 0 && children.All (c => !(c is ViewGroup)) && (v.Clickable || children.All (c => c.Id == -1));
			bool shown = g == null || row || v.Id != -1 || v.Clickable;
			if (shown)
				yield return (v, depth, row);
			foreach (var c in children)
				foreach (var x in Walk (c, shown ? depth + 1 : depth))
					yield return x;
		}

		static string Describe (View v, bool cell = false)
		{
			var s = new List<string> ();
			var id = v.Id != -1 ? Resources.App.Name ("Id", v.Id) ?? v.Id.ToString () : "-";
			if (!cell)
				s.Add (id + " " + v.GetType ().Name);
			else if (v.Id != -1)
				s.Add (id);
			if (v is TextView t) {
				s.Add ("\"" + t.Text?.Replace ("\r", "").Replace ("\n", "\\n") + "\"");
				if (string.IsNullOrEmpty (t.Text) && t.Hint != null)
					s.Add ("(" + t.Hint + ")");
				if (t.TextColor is Android.Graphics.Color c)
					s.Add ("fg " + c);
			}
			if (v is CompoundButton b)
				s.Add (b.Checked ? "[x]" : "[ ]");
			if (v is Spinner sp)
				s.Add ("\"" + (sp.SelectedItemPosition >= 0 ? sp.GetItemAtPosition (sp.SelectedItemPosition).ToString () : "") + "\" of ["
					+ string.Join (", ", Enumerable.Range (0, sp.Adapter?.Count ?? 0).Select (i => sp.GetItemAtPosition (i).ToString ())) + "]");
			if (v is ImageView img && img.ImageResource != 0)
				s.Add ("image " + (Resources.App.Name ("Drawable", img.ImageResource) ?? img.ImageResource.ToString ()));
			if (v.BackgroundColor is Android.Graphics.Color bg)
				s.Add ("bg " + bg);
			if (v.BackgroundResource != 0)
				s.Add ("bg " + (Resources.App.Name ("Drawable", v.BackgroundResource) ?? v.BackgroundResource.ToString ()));
			if (v.Elevation != 0)
				s.Add ("elevation " + v.Elevation);
			if (v.ContentDescription != null)
				s.Add ("desc \"" + v.ContentDescription + "\"");
			if (!v.Enabled)
				s.Add ("disabled");
			return string.Join (" ", s);
		}

		/// <summary>The screen and, once each, what happened since the last look: toasts, sounds, vibrations, services.</summary>
		public string Screen ()
		{
			var s = new StringBuilder ();
			var top = Host.Top;
			if (top == null)
				return "(no activity: the app is closed)\n" + News ();
			s.Append ("== ").Append (top.GetType ().Name).Append (" (theme ").Append (Resources.App.Name ("Style", top.WindowTheme) ?? "none").Append (")\n");
			if (top is TabActivity ta)
				s.Append ("tabs: ").Append (string.Join (" | ", ta.TabHost.Tabs.Select ((t, i) => i + (i == ta.TabHost.CurrentTab ? "* " : " ") + t.Label.Replace ("\r", "").Replace ("\n", " ")))).Append ('\n');
			int n = 0;
			var views = Walk (top.Content).ToList ();
			for (int k = 0; k < views.Count; k++) {
				var (v, depth, row) = views [k];
				s.Append ((++n).ToString ().PadLeft (3)).Append (' ').Append (new string (' ', depth * 2)).Append (Describe (v));
				if (row) {
					var cells = views.Skip (k + 1).TakeWhile (x => x.View.Parent == v).ToList ();
					foreach (var c in cells)
						s.Append (" | ").Append (++n).Append (": ").Append (Describe (c.View, true));
					k += cells.Count;
				}
				s.Append ('\n');
			}
			if (Host.Dialog is var d && d != null)
				s.Append ("dialog: ").Append (d.Title).Append (" - ").Append (d.Message).Append (" [yes: ").Append (d.Positive).Append ("] [no: ").Append (d.Negative).Append ("]\n");
			return s.Append (News ()).ToString ();
		}

		string News ()
		{
			var s = new StringBuilder ();
			void Add (string kind, IReadOnlyList<string> list, ref int seen)
			{
				for (; seen < list.Count; seen++)
					s.Append (kind).Append (": ").Append (list [seen]).Append ('\n');
			}
			Add ("toast", Host.Toasts, ref toasts);
			Add ("sound", Host.Sounds, ref sounds);
			Add ("vibration", Host.Vibrations, ref vibrations);
			Add ("service", Host.Services, ref services);
			return s.ToString ();
		}
	}
}
