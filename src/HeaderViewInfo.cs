/*
 * Holds the text, colors and font settings that style a calendar header; HeaderViewProvider reads
 * every property when it styles an Android header view.
 */
using DevExpress.Maui.CalendarView;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors {
    class HeaderViewInfo {
        public string TitleText { get; internal set; }
        public string SubtitleText { get; internal set; }
        public Color BackgroundColor { get; set; }
        public Color TitleTextColor { get; set; }
        public string TitleFontFamily { get; set; }
        public double TitleFontSize { get; set; }
        /// <summary>
        /// Title and subtitle each keep their own family, size and attributes, and these are
        /// combined into a single font only when applied.
        /// </summary>
        public FontAttributes TitleFontAttributes { get; set; }
        public Color SubtitleTextColor { get; set; }
        public string SubtitleFontFamily { get; set; }
        public double SubtitleFontSize { get; set; }
        public FontAttributes SubtitleFontAttributes { get; set; }
    }
}
