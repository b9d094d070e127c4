/*
 * Applies calendar header styling to an Android header view. A subclass passes a view together
 * with its HeaderData. The calendar resolves that data into a HeaderViewInfo. The info's
 * background, fonts, colors and text are then copied onto the view's title and subtitle text
 * views, and both lines are centered.
 */
using System;
using DevExpress.Android.Editors.Pickers;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Editors.Internal {
    abstract class HeaderViewProvider : Java.Lang.Object {
        protected HeaderViewProvider(DXCalendar calendar) {
            Calendar = calendar;
        }
        protected DXCalendar Calendar { get; }

        protected HeaderViewInfo GetHeaderViewInfo(HeaderData dataContext) {
            return Calendar.GetHeaderViewInfo(dataContext);
        }
        protected void UpdateHeaderView(global::Android.Views.View header, HeaderData dataContext) {
            // The info is requested before the type check, so the calendar is asked for it even
            // when the header turns out not to be a CalendarHeaderView.
            var headerViewInfo = GetHeaderViewInfo(dataContext);
            var view = header as CalendarHeaderView;
            // Any other view type is left untouched, with no styling applied.
            if (view == null)
                return;

            view.SetBackgroundColor(headerViewInfo.BackgroundColor.ToAndroidColor());

            // Each font combines attributes, family and size. The calendar is passed when each
            // font is converted to an Android typeface.
            var titleFont = FontBuilder.CreateFont(headerViewInfo.TitleFontAttributes, headerViewInfo.TitleFontFamily, headerViewInfo.TitleFontSize);
            var subtitleFont = FontBuilder.CreateFont(headerViewInfo.SubtitleFontAttributes, headerViewInfo.SubtitleFontFamily, headerViewInfo.SubtitleFontSize);

            view.TitleTextView.Typeface = titleFont.ConvertToTypeface(Calendar);
            view.TitleTextView.TextSize = titleFont.GetSize();
            view.TitleTextView.SetTextColor(headerViewInfo.TitleTextColor.ToAndroidColor());
            view.TitleTextView.Text = headerViewInfo.TitleText;
            // Centering is fixed here rather than read from the info object.
            view.TitleTextView.TextAlignment = global::Android.Views.TextAlignment.Center;

            view.SubtitleTextView.Typeface = subtitleFont.ConvertToTypeface(Calendar);
            view.SubtitleTextView.TextSize = subtitleFont.GetSize();
            view.SubtitleTextView.SetTextColor(headerViewInfo.SubtitleTextColor.ToAndroidColor());
            view.SubtitleTextView.Text = headerViewInfo.SubtitleText;
            view.SubtitleTextView.TextAlignment = global::Android.Views.TextAlignment.Center;
        }
    }
}
