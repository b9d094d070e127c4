/*
 * Connects a cross-platform RippleEffectView to an Android DXRippleEffectViewGroup. A property
 * mapper built on the standard content-view mapper copies four properties to the native view:
 * pressed color, background, tap permission and ripple use. Native Tap events are subscribed on
 * connect and removed on disconnect. Taps are forwarded to the virtual view only while AllowTap is
 * true.
 */
using System;
using DevExpress.Maui.Core.Android.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Android.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Editors.Internal {
	/// <summary>
	/// Redeclares both views with narrower types, so mapper callbacks get typed access without
	/// casting.
	/// </summary>
	public interface IRippleEffectViewHandler : IContentViewHandler {
		public new RippleEffectView VirtualView { get; }
		public new DXRippleEffectViewGroup PlatformView { get; }
	}
	public class RippleEffectViewHandler : ContentViewHandler, IRippleEffectViewHandler {
		/// <summary>
		/// Entries here are added to ContentViewHandler.Mapper, so content mappings still run.
		/// Every entry checks IsDisposed, so a property change raised after the native view is
		/// disposed does nothing.
		/// </summary>
		internal static readonly IPropertyMapper<IContentView, IRippleEffectViewHandler> RippleMapper = new PropertyMapper<IContentView, IRippleEffectViewHandler>(ContentViewHandler.Mapper) {
			[nameof(RippleEffectView.PressedColor)] = (handler, view) => {
				if (!handler.PlatformView.IsDisposed())
					handler.PlatformView.PressedColor = handler.VirtualView.PressedColor.ToAndroidColor();
			},
			[nameof(RippleEffectView.BackgroundColor)] = (handler, view) => {
				if (!handler.PlatformView.IsDisposed())
					handler.PlatformView.SetBackgroundColor(handler.VirtualView.BackgroundColor.ToAndroidColor());
			},
			[nameof(RippleEffectView.AllowTap)] = MapAllowTap,
			[nameof(RippleEffectView.UseRippleEffect)] = MapUseRippleEffect,
		};
		static void MapAllowTap(IRippleEffectViewHandler handler, IContentView view) {
			if (!handler.PlatformView.IsDisposed())
				handler.PlatformView.AllowTap = handler.VirtualView.AllowTap;
		}
		static void MapUseRippleEffect(IRippleEffectViewHandler handler, IContentView view) {
			if (!handler.PlatformView.IsDisposed())
				handler.PlatformView.UseRippleEffect = handler.VirtualView.UseRippleEffect;
		}
		public RippleEffectViewHandler() : base(RippleMapper, CommandMapper) {
		}
		/// <summary>
		/// The casts assume the virtual view is a RippleEffectView. CreatePlatformView guarantees
		/// the native type.
		/// </summary>
		public new RippleEffectView VirtualView => (RippleEffectView)base.VirtualView;
		public new DXRippleEffectViewGroup PlatformView => (DXRippleEffectViewGroup)base.PlatformView;
		protected override void ConnectHandler(ContentViewGroup platformView) {
			base.ConnectHandler(platformView);

			PlatformView.Tap += OnTap;
		}
		protected override void DisconnectHandler(ContentViewGroup platformView) {
			// The handler is unsubscribed before the base disconnect, so the native view stops
			// calling back into this handler.
			if (platformView is DXRippleEffectViewGroup view) {
				view.Tap -= OnTap;
			}
			base.DisconnectHandler(platformView);
		}
		protected override DXRippleEffectViewGroup CreatePlatformView() {
			return new DXRippleEffectViewGroup(Context);
		}
		void OnTap(object sender, EventArgs e) {
			// AllowTap is checked again here even though it is also pushed to the native view.
			if (VirtualView.AllowTap)
				VirtualView.SendTap();
		}
	}
}
