/*
 * Holds one string, set once in the constructor and read-only afterwards.
 */
namespace DevExpress.Maui.CalendarView {
	public class DisplayData {
		public DisplayData(string text) {
			Text = text;
		}
		public string Text { get; }
	}
}
