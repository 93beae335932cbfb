/*
 * Looks up application resources by key and exposes them as static fields for code that builds UI
 * without XAML. Each field is filled once, when the class is first used, through FindResource. A
 * found resource is cast to the requested type, a missing one throws at run time, and only in the
 * designer is the given fallback returned. The design-mode flag has to be initialized before the
 * fields that call FindResource, and the textual order of the static initializers ensures that.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace DordeTor.Ui
{
	public static class ResourceHelper
	{
		/// <summary>
		/// When Application.Current is null the lookup yields null, so outside the designer it
		/// throws just as for a missing key. A resource of another type fails the cast with
		/// InvalidCastException rather than returning the fallback.
		/// </summary>
		public static T FindResource<T>(string resourceKey, T defaultValue)
		{
			object resource = Application.Current?.TryFindResource(resourceKey);
			if (resource != null)
			{
				return (T)resource;
			}
			if (!inDesignMode)
			{
				throw new ResourceReferenceKeyNotFoundException("Resource not found", resourceKey);
			}
			return defaultValue;
		}

		/// <summary>
		/// The same lookup with no fallback: the designer gets the type's default.
		/// </summary>
		public static T FindResource<T>(string resourceKey) => FindResource(resourceKey, default(T));

		/// <summary>
		/// Static initializers run in textual order, so this must stay above every field that calls
		/// FindResource. If it were moved below them it would still read false there, and the
		/// designer would throw.
		/// </summary>
		private static bool inDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());

		public static double ExtraExtraSmallUnit = FindResource("ExtraExtraSmallUnit", 4.0);

		public static double ExtraSmallUnit = FindResource("ExtraSmallUnit", 8.0);

		public static double LittleSmallUnit = FindResource("LittleSmallUnit", 12.0);

		public static double SmallUnit = FindResource("SmallUnit", 16.0);

		public static double MediumUnit = FindResource("MediumUnit", 24.0);

		public static double LargeUnit = FindResource("LargeUnit", 36.0);

		public static double ExtraLargeUnit = FindResource("ExtraLargeUnit", 48.0);

		public static double ExtraExtraLargeUnit = FindResource("ExtraExtraLargeUnit", 56.0);

		public static double HumongousUnit = FindResource("HumongousUnit", 64.0);

		/// <summary>
		/// The fallback is default(Thickness), a zero margin on every side, and it is used only in
		/// the designer.
		/// </summary>
		public static Thickness ExtraSmall = FindResource("ExtraSmall", default(Thickness));

		public static Thickness ExtraSmallLeft = FindResource("ExtraSmallLeft", default(Thickness));

		public static Thickness ExtraSmallTop = FindResource("ExtraSmallTop", default(Thickness));

		public static Thickness ExtraSmallRight = FindResource("ExtraSmallRight", default(Thickness));

		public static Thickness ExtraSmallBottom = FindResource("ExtraSmallBottom", default(Thickness));

		public static double SmallIconUnit = FindResource("SmallIconUnit", 12.0);

		public static double MediumIconUnit = FindResource("MediumIconUnit", 16.0);

		public static double LargeIconUnit = FindResource("LargeIconUnit", 20.0);

		public static double ExtraLargeIconUnit = FindResource("ExtraLargeIconUnit", 24.0);

		public static double ExtraExtraLargeIconUnit = FindResource("ExtraExtraLargeIconUnit", 30.0);

		public static double GiantIconUnit = FindResource("GiantIconUnit", 40.0);

		public static double ExtraGiantIconUnit = FindResource("ExtraGiantIconUnit", 58.0);

		public static double HumongousIconUnit = FindResource("HumongousIconUnit", 64.0);

		/// <summary>
		/// Reference-type fallbacks are null, so in the designer these fields can be null and
		/// callers then get no template or brush.
		/// </summary>
		public static DataTemplate ArrowLeft = FindResource<DataTemplate>("ArrowLeft", null);

		public static Brush MenuBackground = FindResource<Brush>("MenuBackground", null);

		public static Brush WhiteBrush = FindResource<Brush>("WhiteBrush", null);

		public static Brush Charcoal200Brush = FindResource<Brush>("Charcoal200Brush", null);

		public static Brush Charcoal500Brush = FindResource<Brush>("Charcoal500Brush", null);

		public static Brush AnnotationOrangeBrush = FindResource<Brush>("AnnotationOrangeBrush", null);

		public static Brush Blue500Brush = FindResource<Brush>("Blue500Brush", null);

		public static Brush ErrorBrush = FindResource<Brush>("ErrorBrush", null);
	}
}
