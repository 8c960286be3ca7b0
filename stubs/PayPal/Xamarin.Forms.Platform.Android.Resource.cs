// Stand-in for the resource class of Xamarin.Forms.Platform.Android: a plain holder of the static fields
// that the app's Resource.UpdateIdValues assigns (no behaviour of its own).

namespace Xamarin.Forms.Platform.Android
{
	public partial class Resource
	{
		public partial class Attribute
		{
			public static int actionBarSize;
		}
	}
}
