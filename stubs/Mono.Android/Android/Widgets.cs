/*
 * Stand-in for Android's list adapters (Android.Widget.ArrayAdapter and its base) and widgets
 * (buttons, switches, radio buttons, spinners, tables, tabs, toasts). A tap is PerformClick;
 * compound buttons toggle first; a spinner tells its selection after the current input, as the main
 * loop does.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : Java.Lang.Object
	{
		protected readonly List<object> items = new List<object> ();
		readonly Context context;

		public ArrayAdapter (Context context, int resource)
		{
			this.context = context;
		}

		public ArrayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Java's getContext: a wrapper reads it from the Java object behind its handle.</summary>
		public Context Context => JavaVm.Java (Handle) is ArrayAdapter java && java != this ? java.Context : context;

		public virtual int Count => items.Count;

		public static ArrayAdapter CreateFromResource (Context context, int textArrayResId, int textViewResId)
		{
			var adapter = new ArrayAdapter (context, textViewResId);
			adapter.items.AddRange (context.Resources.GetStringArray (textArrayResId));
			return adapter;
		}

		/// <summary>
		/// The resource is ignored in this stub, unlike Android, which uses it to build the rows of
		/// a spinner's drop-down list.
		/// </summary>
		public void SetDropDownViewResource (int resource) { }

		public Java.Lang.Object GetItem (int position) => Java.Lang.Object.GetObject<Java.Lang.Object> (JavaVm.Handle (items [position]), JniHandleOwnership.DoNotTransfer);

		public int GetPosition (Java.Lang.Object item) => items.FindIndex (i => Equals (i, JavaVm.Java (item.Handle)));
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId)
		{
			foreach (var o in objects)
				items.Add (o);
		}
	}
}

namespace Android.Widget
{
	using Android.App;
	using Android.Views;

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context) : base (context) { }

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				if (value && Parent is RadioGroup group)
					for (int i = 0; i < group.ChildCount; i++)
						if (group.GetChildAt (i) is RadioButton other && other != this)
							other.Checked = false;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public virtual void Toggle () => Checked = !Checked;

		public override bool PerformClick ()
		{
			if (Visibility != ViewStates.Visible || !Enabled)
				return false;
			Toggle ();
			base.PerformClick ();
			// This stub returns true even when no click listener is attached, while Android's
			// CompoundButton returns whether a listener handled the click.
			return true;
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public class Switch : CompoundButton
	{
		public Switch (Context context) : base (context) { }
	}

	[Register ("android/widget/RadioButton", DoNotGenerateAcw = true)]
	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }

		/// <summary>A tap checks a radio button; it never unchecks it.</summary>
		public override void Toggle ()
		{
			if (!Checked)
				Checked = true;
		}
	}

	[Register ("android/widget/RadioGroup", DoNotGenerateAcw = true)]
	public class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context) : base (context) { }
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public class ScrollView : ViewGroup
	{
		public ScrollView (Context context) : base (context) { }
	}

	[Register ("android/widget/TableLayout", DoNotGenerateAcw = true)]
	public class TableLayout : LinearLayout
	{
		public TableLayout (Context context) : base (context) { }
	}

	[Register ("android/widget/TableRow", DoNotGenerateAcw = true)]
	public class TableRow : LinearLayout
	{
		public TableRow (Context context) : base (context) { }
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context) : base (context) { }

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		protected void OnItemSelected (int position) => ItemSelected?.Invoke (this, new ItemSelectedEventArgs (position));

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
		}
	}

	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public class Spinner : AdapterView
	{
		ArrayAdapter adapter;
		int told = -1;

		public Spinner (Context context) : base (context) { }

		public ArrayAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				told = -1;
				SetSelection (value != null && value.Count > 0 ? 0 : -1);
			}
		}

		public int SelectedItemPosition { get; private set; } = -1;

		public Java.Lang.Object GetItemAtPosition (int position) => adapter?.GetItem (position);

		/// <summary>Selects an item; a new selection is told to ItemSelected after the current input.</summary>
		public void SetSelection (int position)
		{
			SelectedItemPosition = position;
			Host.Post (() => {
				if (SelectedItemPosition >= 0 && SelectedItemPosition != told)
					OnItemSelected (told = SelectedItemPosition);
			});
		}
	}

	[Register ("android/widget/TabHost", DoNotGenerateAcw = true)]
	public class TabHost : ViewGroup
	{
		internal readonly List<TabSpec> Tabs = new List<TabSpec> ();

		public TabHost (Context context) : base (context) { }

		public int CurrentTab { get; private set; } = -1;

		public TabSpec NewTabSpec (string tag) => new TabSpec (tag);

		public void AddTab (TabSpec tabSpec)
		{
			Tabs.Add (tabSpec);
			if (CurrentTab < 0)
				SetCurrentTab (0);
		}

		/// <summary>Shows a tab: its activity is started the first time, then its views are shown.</summary>
		public void SetCurrentTab (int index)
		{
			if (index < 0 || index >= Tabs.Count || index == CurrentTab)
				return;
			CurrentTab = index;
			var tab = Tabs [index];
			tab.Activity ??= Host.StartChild (tab.Intent, (Activity) Context);
			RemoveAllViews ();
			if (tab.Activity.Content != null)
				AddView (tab.Activity.Content);
		}

		[Register ("android/widget/TabHost$TabSpec", DoNotGenerateAcw = true)]
		public class TabSpec : Java.Lang.Object
		{
			internal string Label;
			internal Intent Intent;
			internal Activity Activity;

			internal TabSpec (string tag) { }

			public TabSpec SetIndicator (string label, Android.Graphics.Drawables.Drawable icon)
			{
				Label = label;
				return this;
			}

			public TabSpec SetContent (Intent intent)
			{
				Intent = intent;
				return this;
			}
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		string text;

		/// <summary>
		/// The duration is ignored and Show only records the text in Host.Toasts, where Android
		/// displays the toast on screen for a short or long time.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast { text = text };

		public void Show () => Host.Toasts.Add (text);
	}
}
