/*
 * Turns a year and month into header text, with the current culture's month name as the title and
 * the year as the subtitle, and hands it to the base class's UpdateHeaderView.
 */
using System.Globalization;
using DevExpress.Android.Editors.Pickers;

namespace DevExpress.Maui.Editors.Internal {
	class CalendarHeaderViewProvider : HeaderViewProvider, IHeaderViewProvider {
		public CalendarHeaderViewProvider(DXCalendar calendar) : base(calendar) {
		}
		public void Update(global::Android.Views.View header, int year, int month) {
			UpdateHeaderView(header, new HeaderData(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month), year.ToString()));
		}
	}
}
