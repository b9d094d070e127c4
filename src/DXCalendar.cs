/*
 * MAUI calendar control that keeps the header look as plain properties and, when asked, merges it
 * with the text of one header into a HeaderViewInfo. By default the title is black at size 20 and
 * the subtitle is grey at size 14, with no font family, no attributes and no background colour.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors {
	public class DXCalendar : View {
		public Color HeaderBackgroundColor { get; set; }
		public Color HeaderTitleTextColor { get; set; } = Colors.Black;
		public string HeaderTitleFontFamily { get; set; }
		public double HeaderTitleFontSize { get; set; } = 20;
		public FontAttributes HeaderTitleFontAttributes { get; set; }
		public Color HeaderSubtitleTextColor { get; set; } = Colors.Gray;
		public string HeaderSubtitleFontFamily { get; set; }
		public double HeaderSubtitleFontSize { get; set; } = 14;
		public FontAttributes HeaderSubtitleFontAttributes { get; set; }

		/// <summary>
		/// The properties are read at call time, so a change shows up the next time a header is
		/// built.
		/// </summary>
		internal HeaderViewInfo GetHeaderViewInfo(HeaderData data) {
			return new HeaderViewInfo {
				TitleText = data.TitleText,
				SubtitleText = data.SubtitleText,
				BackgroundColor = HeaderBackgroundColor,
				TitleTextColor = HeaderTitleTextColor,
				TitleFontFamily = HeaderTitleFontFamily,
				TitleFontSize = HeaderTitleFontSize,
				TitleFontAttributes = HeaderTitleFontAttributes,
				SubtitleTextColor = HeaderSubtitleTextColor,
				SubtitleFontFamily = HeaderSubtitleFontFamily,
				SubtitleFontSize = HeaderSubtitleFontSize,
				SubtitleFontAttributes = HeaderSubtitleFontAttributes,
			};
		}
	}
}
