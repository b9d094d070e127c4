// Stand-in for the Android host (Java peers, views, MAUI's Android ContentViewHandler) and the native calendar library: each keeps what is set on it.
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Platform;

namespace Java.Lang {
	public class Object : IDisposable {
		public IntPtr Handle { get; private set; } = 1;
		public void Dispose() => Handle = IntPtr.Zero;
	}
}
namespace Android.Content {
	public class Context : Java.Lang.Object { }
}
namespace Android.App {
	public static class Application {
		public static Context Context { get; } = new();
	}
}
namespace Android.Graphics {
	public record struct Color(int Argb);
	public enum TypefaceStyle { Normal, Bold, Italic, BoldItalic }
	public record Typeface(string FamilyName, TypefaceStyle Style);
}
namespace Android.Views {
	public enum TextAlignment { Inherit, Gravity, TextStart, TextEnd, Center }
	public class View : Java.Lang.Object {
		public View(Context context) { }
		public Color BackgroundColor { get; private set; }
		/// <summary>
		/// This stub keeps the colour so it can be read back; a real Android view has no such
		/// getter and holds the colour in a background drawable.
		/// </summary>
		public void SetBackgroundColor(Color color) => BackgroundColor = color;
		public TextAlignment TextAlignment { get; set; }
		public event EventHandler Click;
		public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
	}
}
namespace Android.Widget {
	public class TextView : View {
		public TextView(Context context) : base(context) { }
		public string Text { get; set; }
		/// <summary>
		/// This stub returns what was set, but on Android setting TextSize uses scaled-pixel units
		/// while reading it back gives pixels.
		/// </summary>
		public float TextSize { get; set; }
		public Typeface Typeface { get; set; }
		public Color TextColor { get; private set; }
		public void SetTextColor(Color color) => TextColor = color;
	}
}
namespace Microsoft.Maui.Platform {
	public class ContentViewGroup : View {
		public ContentViewGroup(Context context) : base(context) { }
	}
}
namespace Microsoft.Maui.Handlers {
	public class ContentViewHandler : ViewHandler<IContentView, ContentViewGroup>, IContentViewHandler {
		public static IPropertyMapper<IContentView, IContentViewHandler> Mapper = new PropertyMapper<IContentView, IContentViewHandler>(ViewMapper);
		public static CommandMapper<IContentView, IContentViewHandler> CommandMapper = new(ViewCommandMapper);
		public ContentViewHandler(IPropertyMapper mapper, CommandMapper commandMapper) : base(mapper, commandMapper) { }
		public Context Context => Android.App.Application.Context;
		object IContentViewHandler.PlatformView => PlatformView;
		protected override ContentViewGroup CreatePlatformView() => new(Context);
	}
}
namespace DevExpress.Android.Editors.Pickers {
	public class CalendarHeaderView : View {
		public CalendarHeaderView(Context context) : base(context) {
			TitleTextView = new(context);
			SubtitleTextView = new(context);
		}
		public TextView TitleTextView { get; }
		public TextView SubtitleTextView { get; }
	}
	public interface IHeaderViewProvider {
		void Update(View header, int year, int month);
	}
	public class DXCalendarView : View {
		public DXCalendarView(Context context) : base(context) => HeaderView = new(context);
		public CalendarHeaderView HeaderView { get; }
		public IHeaderViewProvider HeaderViewProvider { get; set; }
		public void ShowMonth(int year, int month) => HeaderViewProvider?.Update(HeaderView, year, month);
	}
}
