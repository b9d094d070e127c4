/*
 * Builds a MAUI app with both handlers registered, converts each control to its Android view and
 * checks what reaches the native side. The ripple test follows property changes and taps through
 * the handler, including after the native group is disposed and after the handler is disconnected.
 * The calendar test shows one month and reads back the header's text and look.
 */
using DevExpress.Android.Editors.Pickers;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Editors.Android.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;
using Xunit;
using Android.Graphics;
using TextAlignment = Android.Views.TextAlignment;

public class Tests {
	/// <summary>
	/// A new builder on each call gives every test its own service provider.
	/// </summary>
	static object ToPlatform(IElement view) {
		var app = MauiApp.CreateBuilder().ConfigureMauiHandlers(h => h.AddHandler<RippleEffectView, RippleEffectViewHandler>().AddHandler<DXCalendar, DXCalendarHandler>()).Build();
		return view.ToPlatform(new MauiContext(app.Services));
	}

	[Fact]
	public void RippleViewMapsItsLookAndForwardsTaps() {
		var view = new RippleEffectView { PressedColor = Colors.Red, BackgroundColor = Colors.Blue };
		var taps = 0;
		view.Tap += (s, e) => taps++;
		var native = (DXRippleEffectViewGroup)ToPlatform(view);
		Assert.Equal(Colors.Red.ToAndroidColor(), native.PressedColor);
		Assert.Equal(Colors.Blue.ToAndroidColor(), native.BackgroundColor);
		// Both flags start false on the group, so these checks show the handler copied the view's
		// true defaults; without that copy every click would be dropped.
		Assert.True(native.AllowTap && native.UseRippleEffect);

		view.UseRippleEffect = false;
		Assert.False(native.UseRippleEffect);
		native.PerformClick();
		Assert.Equal(1, taps);
		view.AllowTap = false;
		Assert.False(native.AllowTap);
		// With the view's AllowTap false, the test expects the tap to be blocked even though the
		// native flag is set back by hand, so the count stays at 1.
		native.AllowTap = true;
		native.PerformClick();
		Assert.Equal(1, taps);

		native.Dispose();
		view.PressedColor = Colors.Green;
		// After the group is disposed, later property changes must not reach it, so it keeps red.
		Assert.Equal(Colors.Red.ToAndroidColor(), native.PressedColor);
		view.AllowTap = true;
		view.Handler.DisconnectHandler();
		native.PerformClick();
		// Once the handler is disconnected, clicks must no longer reach the view, even with
		// AllowTap true again.
		Assert.Equal(1, taps);
	}

	[Fact]
	public void CalendarHeaderShowsMonthInHeaderLook() {
		// The title family and size are set; the subtitle keeps its defaults, a null family and
		// size 14.
		var calendar = new DXCalendar { HeaderBackgroundColor = Colors.Navy, HeaderTitleTextColor = Colors.White, HeaderTitleFontFamily = "serif", HeaderTitleFontSize = 24, HeaderTitleFontAttributes = FontAttributes.Bold, HeaderSubtitleFontAttributes = FontAttributes.Italic };
		var native = (DXCalendarView)ToPlatform(calendar);
		// Month 12 becomes the current culture's month name, so the "December" check holds only
		// under a culture with English month names.
		native.ShowMonth(2026, 12);
		var header = native.HeaderView;
		var (title, subtitle) = (header.TitleTextView, header.SubtitleTextView);
		Assert.Equal(Colors.Navy.ToAndroidColor(), header.BackgroundColor);
		// The test expects the provider to centre both lines.
		Assert.Equal(("December", new Typeface("serif", TypefaceStyle.Bold), 24f, Colors.White.ToAndroidColor(), TextAlignment.Center),
			(title.Text, title.Typeface, title.TextSize, title.TextColor, title.TextAlignment));
		Assert.Equal(("2026", new Typeface(null, TypefaceStyle.Italic), 14f, Colors.Gray.ToAndroidColor(), TextAlignment.Center),
			(subtitle.Text, subtitle.Typeface, subtitle.TextSize, subtitle.TextColor, subtitle.TextAlignment));

		var plain = new Android.Views.View(Android.App.Application.Context);
		native.HeaderViewProvider.Update(plain, 2026, 12);
		// A view that is not a calendar header gets no header look, so its background stays at the
		// default.
		Assert.Equal(default, plain.BackgroundColor);
	}
}
