/*
 * Stand-in for Android's Context, Intent and Resources: an app's resources are read from the resource
 * files beside the built app (Resources/layout, values, raw, drawable), found by name through the
 * app's generated Resource class; themes are the styles of values/*.xml.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string VibratorService = "vibrator";

		protected Context () { }

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.App;

		public Drawable GetDrawable (int id) => Resources.GetDrawable (id, null);

		/// <summary>
		/// Any name other than VibratorService gives null in this stub, unlike Android, which
		/// returns the matching system service for names such as the window or audio service.
		/// </summary>
		public Java.Lang.Object GetSystemService (string name) => name == VibratorService ? new Android.OS.Vibrator () : null;

		public void StartActivity (Intent intent) => Host.Start (intent, this as Activity, -1);

		public void StartService (Intent service) => Host.StartService (service);

		public bool StopService (Intent service) => Host.StopService (service);
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 0x10000000,
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent () { }

		public Intent (Context packageContext, Type type)
		{
			Type = type;
		}

		/// <summary>The class of the component to start.</summary>
		internal Type Type { get; }

		/// <summary>Flags change nothing here: the stand-in has one task.</summary>
		public Intent AddFlags (ActivityFlags flags) => this;

		Intent Put (string name, object value)
		{
			extras [name] = value;
			return this;
		}

		public Intent PutExtra (string name, string value) => Put (name, value);
		public Intent PutExtra (string name, Android.OS.IParcelable value) => Put (name, value);

		public string GetStringExtra (string name) => extras.TryGetValue (name, out var v) ? v as string : null;
		public Java.Lang.Object GetParcelableExtra (string name) => extras.TryGetValue (name, out var v) ? v as Java.Lang.Object : null;
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Resources () { }

		/// <summary>The resources of the running app.</summary>
		public static Resources App { get; } = new Resources ();

		Type resourceClass;
		Dictionary<string, Dictionary<string, int>> ids;
		Dictionary<string, XElement> values;
		bool updated;

		/// <summary>Reads the resources of the app whose generated Resource class this is.</summary>
		internal void Use (Type resourceClass)
		{
			this.resourceClass = resourceClass;
			ids = null;
			values = null;
		}

		internal static string Folder => Path.Combine (AppContext.BaseDirectory, "Resources");

		/// <summary>Runs the app's Resource.UpdateIdValues once, as ResourceIdManager does.</summary>
		internal void UpdateIdValues ()
		{
			if (updated || resourceClass == null)
				return;
			updated = true;
			resourceClass.GetMethod ("UpdateIdValues").Invoke (null, null);
		}

		Dictionary<string, int> Ids (string kind)
		{
			if (resourceClass == null)
				throw new InvalidOperationException ("no app resources");
			ids ??= new Dictionary<string, Dictionary<string, int>> ();
			if (!ids.TryGetValue (kind, out var map)) {
				map = new Dictionary<string, int> ();
				foreach (var f in resourceClass.GetNestedType (kind)?.GetFields (BindingFlags.Public | BindingFlags.Static) ?? new FieldInfo [0])
					if (f.FieldType == typeof (int))
						map [f.Name] = (int) (f.IsLiteral ? f.GetRawConstantValue () : f.GetValue (null));
				ids [kind] = map;
			}
			return map;
		}

		/// <summary>The name of a resource of a kind (the nested class of Resource: "String", "Layout", …), or null.</summary>
		internal string Name (string kind, int id) => Ids (kind).FirstOrDefault (p => p.Value == id).Key;

		internal int Identifier (string kind, string name) => Ids (kind).TryGetValue (name.Replace ('.', '_'), out var id) ? id : throw NotFound (kind + " " + name);

		/// <summary>The id of a reference such as "@style/MyTheme.Splash" or "@+id/name".</summary>
		internal int Identifier (string reference)
		{
			var parts = reference.TrimStart ('@', '+').Split ('/');
			return Identifier (char.ToUpperInvariant (parts [0] [0]) + parts [0].Substring (1), parts [1]);
		}

		/// <summary>The file of a layout, raw or drawable resource, or null.</summary>
		internal string File (string folder, string name)
		{
			var dir = Path.Combine (Folder, folder);
			return Directory.Exists (dir) ? Directory.GetFiles (dir, name + ".*").FirstOrDefault () : null;
		}

		internal string Layout (int id) => File ("layout", Name ("Layout", id) ?? throw NotFound ("layout " + id)) ?? throw NotFound ("layout " + id);

		XElement Value (string tag, string name)
		{
			if (values == null) {
				values = new Dictionary<string, XElement> ();
				foreach (var file in Directory.GetFiles (Path.Combine (Folder, "values"), "*.xml"))
					foreach (var e in XDocument.Load (file).Root.Elements ())
						values [e.Name.LocalName + "/" + e.Attribute ("name")?.Value.Replace ('.', '_')] = e;
			}
			return values.TryGetValue (tag + "/" + name, out var v) ? v : throw NotFound (tag + " " + name);
		}

		static Exception NotFound (string what) => new NotFoundException ("Resource not found: " + what);

		/// <summary>A text as aapt stores it: escapes undone, references to strings followed.</summary>
		internal string Text (string raw)
		{
			if (raw.StartsWith ("@string/"))
				return Text (Value ("string", raw.Substring (8)).Value);
			return raw.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\"").Trim ('"');
		}

		internal Android.Graphics.Color Color (string raw)
		{
			if (raw.StartsWith ("@color/"))
				return Color (Value ("color", raw.Substring (7)).Value.Trim ());
			var hex = Convert.ToUInt32 (raw.TrimStart ('#'), 16);
			// Digits are read as written, so short forms such as #F00 or #8F00 are not expanded as
			// Android expands them; up to six digits get an opaque alpha, so "#FF0000" becomes
			// 0xFFFF0000.
			return new Android.Graphics.Color (unchecked ((int) (raw.Length <= 7 ? hex | 0xFF000000 : hex)));
		}

		public virtual string GetString (int id) => Text (Value ("string", Name ("String", id) ?? throw NotFound ("string " + id)).Value);

		public string [] GetStringArray (int id)
			=> Value ("string-array", Name ("Array", id) ?? throw NotFound ("array " + id)).Elements ("item").Select (e => Text (e.Value)).ToArray ();

		public Drawable GetDrawable (int id, Theme theme)
		{
			if (Name ("Color", id) is string color)
				return new ColorDrawable (Color ("@color/" + color));
			// A drawable file gives an empty Drawable and nothing is read from it, unlike Android,
			// which decodes the file into a bitmap or whichever drawable class the file describes.
			return Name ("Drawable", id) is string name && File ("drawable", name) != null ? new Drawable () : throw NotFound ("drawable " + id);
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException (string message) : base (message) { }
		}

		/// <summary>A theme: the items of one style of the app's values.</summary>
		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
		public class Theme : Java.Lang.Object
		{
			internal Theme (int styleId) { StyleId = styleId; }

			internal int StyleId { get; }

			/// <summary>Finds a framework attribute (Android.Resource.Attribute) among the style's items.</summary>
			public bool ResolveAttribute (int resid, Android.Util.TypedValue outValue, bool resolveRefs)
			{
				var style = StyleId == 0 ? null : App.Name ("Style", StyleId);
				var attr = typeof (Android.Resource.Attribute).GetFields ().FirstOrDefault (f => (int) f.GetRawConstantValue () == resid)?.Name;
				if (style == null || attr == null)
					return false;
				attr = "android:" + char.ToLowerInvariant (attr [0]) + attr.Substring (1);
				// Only the style's own items are searched, not those of its parent style, unlike
				// an Android theme, which resolves attributes through the parent chain.
				var item = App.Value ("style", style).Elements ("item").FirstOrDefault (e => e.Attribute ("name")?.Value == attr)?.Value.Trim ();
				if (item == null)
					return false;
				// resolveRefs is ignored and only ResourceId is filled, with 0 for a literal
				// value, unlike Android, which also sets the value's type and data and follows
				// references when asked.
				outValue.ResourceId = item.StartsWith ("@") ? App.Identifier (item) : 0;
				return true;
			}
		}
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues () => Android.Content.Res.Resources.App.UpdateIdValues ();
	}
}

namespace Android.Util
{
	[Register ("android/util/TypedValue", DoNotGenerateAcw = true)]
	public class TypedValue : Java.Lang.Object
	{
		public int ResourceId { get; set; }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public class Drawable : Java.Lang.Object
	{
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Android.Graphics.Color color) { Color = color; }
		public Android.Graphics.Color Color { get; }
	}
}

namespace Android
{
	/// <summary>The framework's own resource ids.</summary>
	public sealed class Resource
	{
		public sealed class Attribute
		{
			public const int ColorBackground = 16842801;
		}

		public sealed class Layout
		{
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}
	}
}
