/*
 * Stand-in for Android's view classes (Android.Views, Android.Widget): views are objects with state
 * (id, text, visibility, enabled, colours, layout parameters, children) that the device prints and
 * taps. A view made in C# is its own Java object; one made from a handle wraps the Java object
 * behind it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject
	{
	}
}

namespace Android.Views
{
	[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
	public class ViewGroupLayoutParams : Java.Lang.Object
	{
		public const int MatchParent = -1;
		public const int WrapContent = -2;

		public ViewGroupLayoutParams (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; set; }
		public int Height { get; set; }
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
			Context = context;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public virtual int Id { get; set; } = -1;
		public ViewStates Visibility { get; set; } = ViewStates.Visible;
		public bool Enabled { get; set; } = true;
		public Android.Graphics.Color? BackgroundColor { get; private set; }
		/// <summary>The drawable resource of the background, 0 for none; a view has one background, a colour or a resource.</summary>
		public int BackgroundResource { get; private set; }
		public float Elevation { get; set; }
		public ViewGroupLayoutParams LayoutParameters { get; set; }
		public ViewGroup Parent { get; internal set; }
		public string ContentDescription { get; set; }

		/// <summary>True when a handler listens to taps (the device bubbles a tap up to such a view).</summary>
		internal bool Clickable => Click != null;

		public virtual void SetBackgroundColor (Android.Graphics.Color color)
		{
			BackgroundColor = color;
			BackgroundResource = 0;
		}

		public void SetBackgroundResource (int resid)
		{
			BackgroundResource = resid;
			BackgroundColor = null;
		}

		public event EventHandler Click;

		/// <summary>What a tap does: a view that is shown and enabled raises its Click.</summary>
		public virtual bool PerformClick ()
		{
			// A hidden or disabled view refuses the click in this stub; Android's performClick
			// calls the click listener whatever the visibility or enabled state, and leaves those
			// checks to touch handling.
			if (Visibility != ViewStates.Visible || !Enabled)
				return false;
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		public View FindViewById (int id) => FindView (id);

		public T FindViewById<T> (int id) where T : View
			=> (T) Java.Lang.Object.GetObject (JavaVm.Handle (FindView (id)), JniHandleOwnership.DoNotTransfer, typeof (T));

		internal virtual View FindView (int id) => Id == id ? this : null;
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child)
		{
			// A child that already has a parent is added again without complaint in this stub,
			// unlike Android, which throws IllegalStateException.
			children.Add (child);
			child.Parent = this;
		}

		public virtual void AddView (View child, ViewGroupLayoutParams layoutParams)
		{
			child.LayoutParameters = layoutParams;
			AddView (child);
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		internal override View FindView (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children)
				if (child.FindView (id) is View found)
					return found;
			return null;
		}
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		LayoutInflater (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		/// <summary>Builds the views of a layout file; with a root, they are added to it and the root is returned.</summary>
		public View Inflate (int resource, ViewGroup root)
		{
			var view = Build (System.Xml.Linq.XDocument.Load (Context.Resources.Layout (resource)).Root);
			if (root == null)
				return view;
			root.AddView (view);
			return root;
		}

		View Build (System.Xml.Linq.XElement e)
		{
			var tag = e.Name.LocalName;
			var type = tag.Contains ('.') ? JavaVm.FindClass (tag).Type
				: typeof (View).Assembly.GetType ("Android.Widget." + tag) ?? typeof (View).Assembly.GetType ("Android.Views." + tag);
			if (type == null)
				throw new Java.Lang.Exception ("android.view.InflateException: Error inflating class " + tag);
			var withAttrs = type.GetConstructor (new [] { typeof (Context), typeof (Android.Util.IAttributeSet) });
			// The attribute set is passed as null and the attributes are set afterwards through
			// properties, unlike Android, which hands the parsed attributes to the constructor, so
			// a custom view's constructor sees none of them.
			var view = (View) (withAttrs != null ? withAttrs.Invoke (new object [] { Context, null }) : Activator.CreateInstance (type, Context));
			string A (string name) => e.Attributes ().FirstOrDefault (a => a.Name.LocalName == name)?.Value;
			var res = Context.Resources;
			if (A ("id") is string id)
				view.Id = res.Identifier (id);
			view.LayoutParameters = new ViewGroupLayoutParams (Size (A ("layout_width")), Size (A ("layout_height")));
			view.Visibility = A ("visibility") == "gone" ? ViewStates.Gone : A ("visibility") == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			view.Enabled = A ("enabled") != "false";
			if (A ("contentDescription") is string description)
				view.ContentDescription = res.Text (description);
			if (view is Android.Widget.TextView text) {
				text.Text = A ("text") is string t ? res.Text (t) : "";
				text.Hint = A ("hint") is string h ? res.Text (h) : null;
			}
			if (view is Android.Widget.CompoundButton button)
				button.Checked = A ("checked") == "true";
			foreach (var child in e.Elements ())
				((ViewGroup) view).AddView (Build (child));
			return view;
		}

		/// <summary>
		/// A dimension such as "48dp" keeps only its leading digits, 48, with no unit or density
		/// conversion, unlike Android, which converts it to pixels; a value with no leading digit,
		/// such as "?attr/x", makes int.Parse throw.
		/// </summary>
		static int Size (string value)
			=> value == null || value == "wrap_content" ? ViewGroupLayoutParams.WrapContent
				: value == "match_parent" || value == "fill_parent" ? ViewGroupLayoutParams.MatchParent
				: int.Parse (new string (value.TakeWhile (char.IsDigit).ToArray ()));
	}

	[Register ("android/view/WindowManager", DoNotGenerateAcw = true)]
	public interface IWindowManager : IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay { get; } = new Display ();
	}

	[Register ("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object
	{
		public void GetSize (Android.Graphics.Point outSize)
		{
			outSize.X = Android.App.Host.DisplayWidth;
			outSize.Y = Android.App.Host.DisplayHeight;
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }

		public LinearLayout (Context context, Android.Util.IAttributeSet attrs) : base (context) { }

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : ViewGroupLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }

			public LayoutParams (int width, int height, float weight) : base (width, height)
			{
				Weight = weight;
			}

			public float Weight { get; set; }
		}
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		public TextView (Context context) : base (context) { }

		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Text { get; set; } = "";
		public Android.Graphics.Color? TextColor { get; private set; }
		public string Hint { get; set; }

		public void SetTextColor (Android.Graphics.Color color) => TextColor = color;
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }

		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The drawable resource shown, 0 for none.</summary>
		public int ImageResource { get; private set; }

		public void SetImageResource (int resId) => ImageResource = resId;
	}
}

namespace Android.Graphics
{
	/// <summary>An ARGB colour, as Android.Graphics.Color.</summary>
	public struct Color
	{
		public Color (int argb) { Argb = argb; }
		public Color (byte r, byte g, byte b, byte a = 255) { Argb = (a << 24) | (r << 16) | (g << 8) | b; }
		public int Argb { get; }
		public int ToArgb () => Argb;
		public static implicit operator int (Color c) => c.Argb;
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Gray => new Color (unchecked ((int) 0xFF808080));
		public static Color DarkGreen => new Color (unchecked ((int) 0xFF006400));
		public override string ToString () => "#" + ((uint) Argb).ToString ("X8");
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object
	{
		public int X { get; set; }
		public int Y { get; set; }
	}
}
