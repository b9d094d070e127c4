/*
 * Cross-platform ripple view whose setters raise a change by property name, even when the value is
 * unchanged, so a handler mapper can push each one. AllowTap and UseRippleEffect start true.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Editors.Internal {
	public class RippleEffectView : ContentView {
		Color pressedColor;
		bool allowTap = true, useRippleEffect = true;
		public Color PressedColor { get => pressedColor; set { pressedColor = value; OnPropertyChanged(); } }
		public bool AllowTap { get => allowTap; set { allowTap = value; OnPropertyChanged(); } }
		public bool UseRippleEffect { get => useRippleEffect; set { useRippleEffect = value; OnPropertyChanged(); } }
		public event EventHandler Tap;
		/// <summary>
		/// SendTap exists because C# lets an event be raised only from inside its own class.
		/// </summary>
		public void SendTap() => Tap?.Invoke(this, EventArgs.Empty);
	}
}
