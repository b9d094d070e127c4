/*
 * Builds the native calendar with a header provider tied to this control. The mapper is the plain
 * view mapper, so the header properties act only through that provider.
 */
using DevExpress.Android.Editors.Pickers;
using Microsoft.Maui.Handlers;

namespace DevExpress.Maui.Editors.Internal {
	public class DXCalendarHandler : ViewHandler<DXCalendar, DXCalendarView> {
		public DXCalendarHandler() : base(ViewMapper) {
		}
		protected override DXCalendarView CreatePlatformView() {
			return new DXCalendarView(global::Android.App.Application.Context) { HeaderViewProvider = new CalendarHeaderViewProvider(VirtualView) };
		}
	}
}
