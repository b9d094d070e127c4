/*
 * Android view group that raises Tap for a Click only while AllowTap is true, and AllowTap is
 * false until something sets it. PressedColor and UseRippleEffect are only stored.
 */
using System;
using Android.Content;
using Android.Graphics;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Editors.Android.Internal {
	public class DXRippleEffectViewGroup : ContentViewGroup {
		public DXRippleEffectViewGroup(Context context) : base(context) {
			Click += (sender, e) => {
				if (AllowTap)
					Tap?.Invoke(this, EventArgs.Empty);
			};
		}
		public Color PressedColor { get; set; }
		public bool AllowTap { get; set; }
		public bool UseRippleEffect { get; set; }
		public event EventHandler Tap;
	}
}
