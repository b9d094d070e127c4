/*
 * Carries a header's title and subtitle strings, and also passes the title to the DisplayData base
 * constructor.
 */
using DevExpress.Maui.CalendarView;

namespace DevExpress.Maui.Editors {
    class HeaderData : DisplayData {
        public HeaderData(string title, string subtitle) : base(title) {
            TitleText = title;
            SubtitleText = subtitle;
        }

        public string TitleText { get; internal set; }
        public string SubtitleText { get; internal set; }
    }
}
