// Stand-in for the core package's font, colour and Java-peer helpers.
using Microsoft.Maui.Controls;
using Android.Graphics;
using MauiColor = Microsoft.Maui.Graphics.Color;

namespace DevExpress.Maui.Core.Internal {
	public record struct FontInfo(FontAttributes Attributes, string Family, double Size) {
		public float GetSize() => (float)Size;
		public Typeface ConvertToTypeface(Element element) => new(Family, (TypefaceStyle)Attributes);
	}
	public static class FontBuilder {
		public static FontInfo CreateFont(FontAttributes attributes, string family, double size) => new(attributes, family, size);
	}
}
namespace DevExpress.Maui.Core.Android.Internal {
	public static class AndroidExtensions {
		public static Color ToAndroidColor(this MauiColor color) => new(color?.ToInt() ?? 0);
		public static bool IsDisposed(this Java.Lang.Object obj) => obj.Handle == System.IntPtr.Zero;
	}
}
