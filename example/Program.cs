/*
 * Builds a MAUI app with the ripple and calendar handlers registered. It converts a ripple view to
 * its Android group and clicks it. It then converts a calendar, shows December 2026 and prints the
 * header's texts, typeface style and size.
 */
using System;
using DevExpress.Android.Editors.Pickers;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Editors.Android.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;

// The app registers the handlers; the Android host's part is to tap the view and page the calendar.
var app = MauiApp.CreateBuilder().ConfigureMauiHandlers(h => h.AddHandler<RippleEffectView, RippleEffectViewHandler>().AddHandler<DXCalendar, DXCalendarHandler>()).Build();
var context = new MauiContext(app.Services);

var ripple = new RippleEffectView { PressedColor = Colors.Orange };
ripple.Tap += (sender, e) => Console.WriteLine("Ripple view tapped");
var group = (DXRippleEffectViewGroup)ripple.ToPlatform(context);
// The click raises Tap only because the group's AllowTap is true after conversion; the view's
// AllowTap starts true, and the test shows it copied to the group.
group.PerformClick();

var calendar = new DXCalendar { HeaderBackgroundColor = Colors.Navy, HeaderTitleTextColor = Colors.White, HeaderTitleFontAttributes = FontAttributes.Bold };
var calendarView = (DXCalendarView)calendar.ToPlatform(context);
calendarView.ShowMonth(2026, 12);
var header = calendarView.HeaderView;
// Under an English culture this prints December 2026 with Bold at the default title size of 20.
Console.WriteLine($"Header: {header.TitleTextView.Text} {header.SubtitleTextView.Text} ({header.TitleTextView.Typeface.Style}, {header.TitleTextView.TextSize}pt)");
